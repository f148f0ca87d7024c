internal partial class Module1 {
    /// <summary>
    /// Tears the LightweightRTObject servant down part by part. The part at +8 is destroyed first
    /// as the servant's own type. The base parts at +60, +56, +44 and +36 follow in falling address
    /// order. The omniServant is destroyed last; it shares the +8 address, so only the pointer type
    /// decides which teardown runs at that address.
    /// </summary>
    internal static unsafe void DestroyLightweightRTObjectServant(POA_RTC.LightweightRTObject* servant) {
        Destroy((POA_RTC.LightweightRTObject*)((nint)servant + 8));
        Destroy((POA_RTC.ComponentAction*)((nint)servant + 60));
        Destroy((PortableServer.ServantBase*)((nint)servant + 56));
        Destroy((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        Destroy((RTC._impl_ComponentAction*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Follows the same pattern as the LightweightRTObject servant. The own part at +8 goes first,
    /// then the ServantBase at +48, then the SDOSystemElement implementation at +36, and last the
    /// omniServant at +8.
    /// </summary>
    internal static unsafe void DestroySdoSystemElementServant(POA_SDOPackage.SDOSystemElement* servant) {
        Destroy((POA_SDOPackage.SDOSystemElement*)((nint)servant + 8));
        Destroy((PortableServer.ServantBase*)((nint)servant + 48));
        Destroy((SDOPackage._impl_SDOSystemElement*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The SDO servant also carries the SDOSystemElement parts: its servant base at +60 and its
    /// implementation at +36. As in the other servants, the offsets fall from +60 to +36 after the
    /// own part, and the omniServant at +8 comes last.
    /// </summary>
    internal static unsafe void DestroySdoServant(POA_SDOPackage.SDO* servant) {
        Destroy((POA_SDOPackage.SDO*)((nint)servant + 8));
        Destroy((POA_SDOPackage.SDOSystemElement*)((nint)servant + 60));
        Destroy((PortableServer.ServantBase*)((nint)servant + 56));
        Destroy((SDOPackage._impl_SDO*)((nint)servant + 44));
        Destroy((SDOPackage._impl_SDOSystemElement*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// RTObject holds both the SDO chain and the LightweightRTObject chain. After the own part at
    /// +8, ten base parts are destroyed in falling order: the five servant bases from +96 down to
    /// +80, then the five implementation parts from +68 down to +36. The omniServant at +8 is
    /// destroyed last.
    /// </summary>
    internal static unsafe void DestroyRTObjectServant(POA_RTC.RTObject* servant) {
        Destroy((POA_RTC.RTObject*)((nint)servant + 8));
        Destroy((POA_SDOPackage.SDO*)((nint)servant + 96));
        Destroy((POA_SDOPackage.SDOSystemElement*)((nint)servant + 92));
        Destroy((POA_RTC.LightweightRTObject*)((nint)servant + 88));
        Destroy((POA_RTC.ComponentAction*)((nint)servant + 84));
        Destroy((PortableServer.ServantBase*)((nint)servant + 80));
        Destroy((RTC._impl_RTObject*)((nint)servant + 68));
        Destroy((SDOPackage._impl_SDO*)((nint)servant + 60));
        Destroy((SDOPackage._impl_SDOSystemElement*)((nint)servant + 52));
        Destroy((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        Destroy((RTC._impl_ComponentAction*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The own part at +8 goes first, then the ServantBase at +48 and the DataFlowComponentAction
    /// implementation at +36, and finally the omniServant at +8.
    /// </summary>
    internal static unsafe void DestroyDataFlowComponentActionServant(POA_RTC.DataFlowComponentAction* servant) {
        Destroy((POA_RTC.DataFlowComponentAction*)((nint)servant + 8));
        Destroy((PortableServer.ServantBase*)((nint)servant + 48));
        Destroy((RTC._impl_DataFlowComponentAction*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The participant embeds the DataFlowComponentAction servant base at +56 and its
    /// implementation at +36. Both are destroyed after the participant's own parts at +52 and +40,
    /// so offsets still fall after the own part.
    /// </summary>
    internal static unsafe void DestroyDataFlowParticipantServant(POA_RTC.DataFlowParticipant* servant) {
        Destroy((POA_RTC.DataFlowParticipant*)((nint)servant + 8));
        Destroy((POA_RTC.DataFlowComponentAction*)((nint)servant + 56));
        Destroy((PortableServer.ServantBase*)((nint)servant + 52));
        Destroy((RTC._impl_DataFlowParticipant*)((nint)servant + 40));
        Destroy((RTC._impl_DataFlowComponentAction*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// This is the largest chain. After the own part at +8 come seven POA servant bases from +124
    /// down to +100, then the ServantBase at +96. Eight implementation parts follow, from +84 down
    /// to +36, and the omniServant at +8 is last. The RTObject-and-below implementation offsets
    /// (+68 to +36) match those in DestroyRTObjectServant.
    /// </summary>
    internal static unsafe void DestroyDataFlowComponentServant(POA_RTC.DataFlowComponent* servant) {
        Destroy((POA_RTC.DataFlowComponent*)((nint)servant + 8));
        Destroy((POA_RTC.DataFlowParticipant*)((nint)servant + 124));
        Destroy((POA_RTC.DataFlowComponentAction*)((nint)servant + 120));
        Destroy((POA_RTC.RTObject*)((nint)servant + 116));
        Destroy((POA_SDOPackage.SDO*)((nint)servant + 112));
        Destroy((POA_SDOPackage.SDOSystemElement*)((nint)servant + 108));
        Destroy((POA_RTC.LightweightRTObject*)((nint)servant + 104));
        Destroy((POA_RTC.ComponentAction*)((nint)servant + 100));
        Destroy((PortableServer.ServantBase*)((nint)servant + 96));
        Destroy((RTC._impl_DataFlowComponent*)((nint)servant + 84));
        Destroy((RTC._impl_DataFlowParticipant*)((nint)servant + 80));
        Destroy((RTC._impl_DataFlowComponentAction*)((nint)servant + 76));
        Destroy((RTC._impl_RTObject*)((nint)servant + 68));
        Destroy((SDOPackage._impl_SDO*)((nint)servant + 60));
        Destroy((SDOPackage._impl_SDOSystemElement*)((nint)servant + 52));
        Destroy((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        Destroy((RTC._impl_ComponentAction*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The component pointer is stored in the static field before the thread starts, so RunForm sees
    /// it from its first instruction. The method returns RTC_OK without waiting for the window, and
    /// each activation starts another thread.
    /// </summary>
    internal static unsafe RTC.ReturnCode_t OnActivated(UsageSample* component, int ec_id) {
        sample = component;
        System.Threading.Thread formThread = new System.Threading.Thread(new System.Threading.ThreadStart(RunForm));
        formThread.Start();
        return RTC.ReturnCode_t.RTC_OK;
    }

    internal static unsafe RTC.ReturnCode_t OnDeactivated(UsageSample* component, int ec_id) {
        return RTC.ReturnCode_t.RTC_OK;
    }

    /// <summary>
    /// Reads the sequence length from +4 and the element pointer from +12. Elements are 24 bytes
    /// apart, so index 2 gives the pointer plus 48. The comparison is unsigned, so on an empty
    /// sequence (length 0) even index 0 goes to _CORBA_bound_check_error.
    /// </summary>
    internal static unsafe SDOPackage.NameValue* NameValueAt(NameValueSeq* list, uint index_) {
        if (index_ >= (uint)(*(int*)((nint)list + 4))) {
            _CORBA_bound_check_error();
        }
        return (SDOPackage.NameValue*)(*(int*)((nint)list + 12) + (int)(index_ * 24u));
    }

    internal static unsafe void InitOutPortAnyConsumer(RTC.OutPortAnyConsumer* consumer) {
        // The base consumer part is built first; the object reference slot at +8 is then set from
        // OutPortAnyNil.
        InitCorbaConsumerBase((RTC.CorbaConsumerBase*)consumer);
        // InitOutPortAnyRef fills the slot with the helper's nil value first. The assign that
        // follows hands that value to OutPortAnyHelperRelease before storing OutPortAnyNil's
        // result, so the slot holds a defined value when the release runs.
        InitOutPortAnyRef((OutPortAnyRef*)((nint)consumer + 8));
        AssignOutPortAnyRef((OutPortAnyRef*)((nint)consumer + 8), OutPortAnyNil());
    }

    internal static unsafe void InitInPortAnyConsumer(RTC.InPortAnyConsumer* consumer) {
        // The base part is built first; the reference slot at +8 is then set from InPortAnyNil.
        InitCorbaConsumerBase((RTC.CorbaConsumerBase*)consumer);
        // As with the OutPortAny consumer, the nil value stored by InitInPortAnyRef is released
        // inside AssignInPortAnyRef before InPortAnyNil's result takes its place.
        InitInPortAnyRef((InPortAnyRef*)((nint)consumer + 8));
        AssignInPortAnyRef((InPortAnyRef*)((nint)consumer + 8), InPortAnyNil());
    }

    internal static unsafe sbyte* GetName(RTC.TimedOdometryInPort* port) {
        // The name string sits at +40, after the ring buffer that InitInPort builds at the start
        // of the port. GetCString returns its character data.
        return GetCString((std.basic_string*)((nint)port + 40));
    }

    internal static unsafe void SetValue(RTC.TimedOdometryInPort* port, RTC.TimedOdometry* value) {
    }

    internal static unsafe int GetBufferLength(RTC.TimedOdometryRingBuffer* buffer) {
        // Returns the slot count that InitRingBuffer stores at +4. Among these methods only
        // InitRingBuffer writes it; Put reads it as the modulus for the write index.
        return *(int*)((nint)buffer + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFull(RTC.TimedOdometryRingBuffer* buffer) {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNew(RTC.TimedOdometryRingBuffer* buffer) {
        int isNew;
        // The result is true exactly when IsEmpty is false, meaning the slot at the read index
        // still has its unread flag set. After InitRingBuffer every slot is blank, so it is false.
        // After a Put it is true, and after a Get it is false again until the next Put.
        if (!IsEmpty(buffer)) {
            isNew = 1;
        } else {
            isNew = 0;
        }
        return isNew != 0;
    }

    internal static unsafe void Put(RTC.TimedOdometryRingBuffer* buffer, RTC.TimedOdometry* data) {
        // The sample is written into the slot at the write index (+8). That index is then copied
        // into the read index (+12), so Get and IsEmpty look at the newest sample. Finally the
        // write index moves one step and wraps by the length at +4. With length 3 and write index
        // 2: slot 2 is written, the read index becomes 2, and the write index becomes 3 % 3 = 0.
        // Put does not look at the unread flag of the slot it writes. A length of 0 makes the
        // modulo throw DivideByZeroException.
        WriteBufferElement(BufferElementAt((std.BufferVector*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 8))), data);
        *(int*)((nint)buffer + 12) = *(int*)((nint)buffer + 8);
        *(int*)((nint)buffer + 8) = *(int*)((nint)buffer + 8) + 1;
        *(int*)((nint)buffer + 8) = *(int*)((nint)buffer + 8) % *(int*)((nint)buffer + 4);
    }

    internal static unsafe RTC.TimedOdometry* Get(RTC.TimedOdometryRingBuffer* buffer) {
        // Reads the slot at the read index through ReadBufferElement, which clears that slot's
        // unread flag. A second Get returns the same sample, but IsNew then reports false. The
        // pointer returned points into the buffer's own storage, so a later Put into that slot
        // changes what it refers to.
        return ReadBufferElement(BufferElementAt((std.BufferVector*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12))));
    }

    internal static unsafe RTC.TimedOdometry* GetRef(RTC.TimedOdometryRingBuffer* buffer) {
        // Returns the same slot as Get but leaves the unread flag as it is, so IsNew gives the
        // same answer before and after this call.
        return (RTC.TimedOdometry*)BufferElementAt((std.BufferVector*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12)));
    }

    internal static unsafe void InitMapInfoConsumer(RTC.MapInfoConsumer* consumer) {
        // The base part is built first; the MapInfo reference slot at +8 is then set from MapInfoNil.
        InitCorbaConsumerBase((RTC.CorbaConsumerBase*)consumer);
        // As with the port consumers, the nil value stored by InitMapInfoRef is released by
        // AssignMapInfoRef before MapInfoNil's result is stored.
        InitMapInfoRef((MapInfoRef*)((nint)consumer + 8));
        AssignMapInfoRef((MapInfoRef*)((nint)consumer + 8), MapInfoNil());
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its value at root as a 32-bit integer, so
    /// native memory holds only the handle, never the form. AssignForm must set the target before
    /// GetForm or GetFormTarget can return anything but null. The handle stays allocated until
    /// FreeFormHandle frees it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FormHandle* AllocateFormHandle(FormHandle* root) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored integer, frees it and zeroes the slot. The value must
    /// come from AllocateFormHandle and must not have been freed already. Once this returns, the
    /// handle no longer keeps the form reachable.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFormHandle(FormHandle* root) {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Replaces the handle's target with t. This reference keeps the form reachable for the garbage
    /// collector while native code holds only the integer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FormHandle* AssignForm(FormHandle* root, UsageSampleComp.MyForm t) {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = t;
        return root;
    }

    /// <summary>
    /// Reads the handle's target back and casts it to MyForm. A handle whose target was never set
    /// yields null. GetFormTarget below does the same work.
    /// </summary>
    internal static unsafe UsageSampleComp.MyForm GetForm(FormHandle* root) {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (UsageSampleComp.MyForm)handle.Target;
    }

    /// <summary>
    /// Has the same body as GetForm; RunForm reads the form through this one.
    /// </summary>
    internal static unsafe UsageSampleComp.MyForm GetFormTarget(FormHandle* root) {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (UsageSampleComp.MyForm)handle.Target;
    }

    /// <summary>
    /// Destroys the list by running its base part's teardown.
    /// </summary>
    internal static unsafe void DestroyList(std.List* list) {
        Destroy((std.ListBase*)list);
    }

    internal static unsafe void ReleaseInPortAnyRef(InPortAnyRef* reference) {
        // Hands the stored reference to InPortAnyHelperRelease; the stored pointer value itself is
        // left in place.
        InPortAnyHelperRelease(*(int*)reference);
    }

    /// <summary>
    /// The previous reference goes to InPortAnyHelperRelease before the new pointer is stored, so the slot takes over
    /// the caller's reference to p. Passing the pointer already stored would hand it to InPortAnyHelperRelease before
    /// it is stored again.
    /// </summary>
    internal static unsafe InPortAnyRef* AssignInPortAnyRef(InPortAnyRef* reference, RTC._objref_InPortAny* p) {
        InPortAnyHelperRelease(*(int*)reference);
        *(int*)reference = (int)p;
        return reference;
    }

    internal static unsafe RTC._objref_InPortAny* GetInPortAnyRef(InPortAnyRef* reference) {
        // Returns the stored pointer without duplicating it, so the slot still owns the reference
        // and the caller only borrows it.
        return (RTC._objref_InPortAny*)*(int*)reference;
    }

    internal static unsafe void ReleaseOutPortAnyRef(OutPortAnyRef* reference) {
        // Hands the stored OutPortAny reference to OutPortAnyHelperRelease; the stored value is
        // left in place.
        OutPortAnyHelperRelease(*(int*)reference);
    }

    /// <summary>
    /// Releases the old reference with OutPortAnyHelperRelease, then stores p. The same ownership rule applies as for
    /// the InPortAny slot.
    /// </summary>
    internal static unsafe OutPortAnyRef* AssignOutPortAnyRef(OutPortAnyRef* reference, RTC._objref_OutPortAny* p) {
        OutPortAnyHelperRelease(*(int*)reference);
        *(int*)reference = (int)p;
        return reference;
    }

    internal static unsafe RTC._objref_OutPortAny* GetOutPortAnyRef(OutPortAnyRef* reference) {
        // Returns the stored pointer without duplicating it; ownership stays with the slot.
        return (RTC._objref_OutPortAny*)*(int*)reference;
    }

    /// <summary>
    /// Allocates storage for a number of publisher pointers. First (+12), last (+16) and end (+20)
    /// are zeroed first, so the vector starts empty. A capacity of 0 returns false and allocates
    /// nothing. A capacity above PublisherVectorMaxSize goes to ThrowPublisherVectorLengthError.
    /// Otherwise last starts equal to first, since nothing is constructed yet, and end lies 4 bytes
    /// per pointer past first: capacity 5 gives first + 20.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyPublisherVector(std.PublisherVector* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (PublisherVectorMaxSize(vector) < _Capacity) {
                ThrowPublisherVectorLengthError();
            } else {
                *(int*)((nint)vector + 12) = (int)AllocatePublishers((std.PublisherAllocator*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Nothing is stored in the allocator here; the pointer is returned unchanged. The conversion
    /// and copy forms further down behave the same way.
    /// </summary>
    internal static unsafe std.PublisherAllocator* InitPublisherAllocator(std.PublisherAllocator* allocator) {
        return allocator;
    }

    /// <summary>
    /// Slots are 40 bytes apart, starting at the vector's first pointer (+12). Position 3 maps to
    /// first + 120. Any position at or past the count from BufferVectorSize goes to _invalid_parameter_noinfo
    /// before the address is formed.
    /// </summary>
    internal static unsafe RTC.TimedOdometryRingBuffer.Element* BufferElementAt(std.BufferVector* vector, uint _Pos) {
        if (_Pos >= BufferVectorSize(vector)) {
            _invalid_parameter_noinfo();
        }
        return (RTC.TimedOdometryRingBuffer.Element*)(*(int*)((nint)vector + 12) + (int)(_Pos * 40u));
    }

    internal static unsafe MapInfoRef* InitMapInfoRef(MapInfoRef* reference) {
        *(int*)reference = MapInfoHelperNil();
        return reference;
    }

    internal static unsafe void ReleaseMapInfoRef(MapInfoRef* reference) {
        // Passes the stored MapInfo reference to MapInfoHelperRelease and leaves the slot's value
        // unchanged.
        MapInfoHelperRelease(*(int*)reference);
    }

    /// <summary>
    /// Same release-then-store order, using MapInfoHelperRelease for MapInfo references.
    /// </summary>
    internal static unsafe MapInfoRef* AssignMapInfoRef(MapInfoRef* reference, _objref_MapInfo* p) {
        MapInfoHelperRelease(*(int*)reference);
        *(int*)reference = (int)p;
        return reference;
    }

    /// <summary>
    /// Clears the unread flag at +32 and returns the element's address as the sample, because the
    /// sample sits at the start of the element. The flag is already clear when the caller reads the
    /// data, so IsNew reports false from then on.
    /// </summary>
    internal static unsafe RTC.TimedOdometry* ReadBufferElement(RTC.TimedOdometryRingBuffer.Element* element) {
        *(sbyte*)((nint)element + 32) = 0;
        return (RTC.TimedOdometry*)element;
    }

    /// <summary>
    /// Destroys the container by running its base part's teardown.
    /// </summary>
    internal static unsafe void DestroyContainer(std.Container* container) {
        Destroy((std.ContainerBase*)container);
    }

    /// <summary>
    /// Takes its limit from the allocator embedded at +8.
    /// </summary>
    internal static unsafe uint PublisherVectorMaxSize(std.PublisherVector* vector) {
        return PublisherAllocatorMaxSize((std.PublisherAllocator*)((nint)vector + 8));
    }

    /// <summary>
    /// The allocator argument is not used; the count goes to NewPublishers along with 0.
    /// </summary>
    internal static unsafe RTC.OutPortBase.Publisher** AllocatePublishers(std.PublisherAllocator* allocator, uint _Count) {
        return NewPublishers(_Count, 0);
    }

    /// <summary>
    /// If storage exists (first is nonzero), it first destroys the constructed elements in [first,
    /// last). It then frees the block, giving a count based on capacity: end - first = 160 bytes
    /// gives 4 elements of 40 bytes. All three pointers are zeroed afterwards, so a second call, or
    /// a call on a vector that never bought storage, only zeroes them.
    /// </summary>
    internal static unsafe void TidyBufferVector(std.BufferVector* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            DestroyBufferElements(vector, (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 12), (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 16));
            DeallocateBufferElements((std.BufferAllocator*)((nint)vector + 8), (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 12), (uint)((*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12)) / 40));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// The constant is greater than zero, so the first branch is always taken and the result is
    /// 1073741823. The fallback to 1 would only apply if the constant were zero.
    /// </summary>
    internal static unsafe uint PublisherAllocatorMaxSize(std.PublisherAllocator* allocator) {
        uint count = 1073741823u;
        uint limited;
        if (0u < count) {
            limited = count;
        } else {
            limited = 1u;
        }
        return limited;
    }

    /// <summary>
    /// Uses the same steps as BuyPublisherVector, but with 40-byte elements: capacity 3 gives end =
    /// first + 120. InitRingBuffer relies on the false result for length 0 to skip filling slots.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyBufferVector(std.BufferVector* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (BufferVectorMaxSize(vector) < _Capacity) {
                ThrowBufferVectorLengthError();
            } else {
                *(int*)((nint)vector + 12) = (int)AllocateBufferElements((std.BufferAllocator*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 40;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Destroys the constructed elements in [_First, _Last) through the vector's allocator at +8.
    /// Freeing the storage is a separate step, done by DeallocateBufferElements.
    /// </summary>
    internal static unsafe void DestroyBufferElements(std.BufferVector* vector, RTC.TimedOdometryRingBuffer.Element* _First, RTC.TimedOdometryRingBuffer.Element* _Last) {
        DestroyBufferElementRange(_First, _Last, (std.BufferAllocator*)((nint)vector + 8));
    }

    internal static unsafe std.BufferAllocator* InitBufferAllocator(std.BufferAllocator* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BufferAllocator* InitBufferAllocator(std.BufferAllocator* allocator, std.BufferAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// Frees the whole block with delete and does not use count. _Ptr must therefore be the start
    /// address returned by AllocateBufferElements, not a position inside the block.
    /// </summary>
    internal static unsafe void DeallocateBufferElements(std.BufferAllocator* allocator, RTC.TimedOdometryRingBuffer.Element* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Builds an iterator at first (+12) and ties it to the vector, so the checked operations below
    /// can test range and container. For a vector with no storage, Begin and End both sit at 0 and
    /// compare equal.
    /// </summary>
    internal static unsafe std.BufferIterator* BufferVectorBegin(std.BufferVector* vector, std.BufferIterator* iterator) {
        InitBufferIterator(iterator, (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 12), (std._Container_base_aux*)vector);
        return iterator;
    }

    /// <summary>
    /// Places the iterator at last (+16), one past the final constructed element.
    /// InitBufferConstIterator accepts this because the upper bound of its check is inclusive.
    /// </summary>
    internal static unsafe std.BufferIterator* BufferVectorEnd(std.BufferVector* vector, std.BufferIterator* iterator) {
        InitBufferIterator(iterator, (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        return iterator;
    }

    /// <summary>
    /// Takes its limit from the allocator embedded at +8.
    /// </summary>
    internal static unsafe uint BufferVectorMaxSize(std.BufferVector* vector) {
        return BufferAllocatorMaxSize((std.BufferAllocator*)((nint)vector + 8));
    }

    /// <summary>
    /// Ignores the allocator argument and passes the count to NewBufferElements along with 0.
    /// </summary>
    internal static unsafe RTC.TimedOdometryRingBuffer.Element* AllocateBufferElements(std.BufferAllocator* allocator, uint _Count) {
        return NewBufferElements(_Count, 0);
    }

    /// <summary>
    /// Returns 0 when first is null; otherwise it divides the byte distance from first to end by
    /// the 40-byte element size. Storage bought for 4 elements gives 160 / 40 = 4.
    /// </summary>
    internal static unsafe uint BufferVectorCapacity(std.BufferVector* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12)) / 40;
        }
        return (uint)count;
    }

    /// <summary>
    /// Copy-constructs _Count copies of *_Val from _Ptr onward and returns the address just past
    /// them: _Count 3 gives _Ptr + 120. InitRingBuffer stores this result as the vector's last
    /// pointer, which makes the constructed size equal to the length.
    /// </summary>
    internal static unsafe RTC.TimedOdometryRingBuffer.Element* FillBufferElements(std.BufferVector* vector, RTC.TimedOdometryRingBuffer.Element* _Ptr, uint _Count, RTC.TimedOdometryRingBuffer.Element* _Val) {
        UninitializedFillElements(_Ptr, _Count, _Val, (std.BufferAllocator*)((nint)vector + 8));
        return (RTC.TimedOdometryRingBuffer.Element*)((nint)_Ptr + (int)(_Count * 40u));
    }

    /// <summary>
    /// The constant is greater than zero, so the result is always 107374182; the branch to 1 is
    /// never taken with this value.
    /// </summary>
    internal static unsafe uint BufferAllocatorMaxSize(std.BufferAllocator* allocator) {
        uint count = 107374182u;
        uint limited;
        if (0u < count) {
            limited = count;
        } else {
            limited = 1u;
        }
        return limited;
    }

    /// <summary>
    /// The iterator is treated as a const iterator for setup, so it passes through the same
    /// container and range checks.
    /// </summary>
    internal static unsafe std.BufferIterator* InitBufferIterator(std.BufferIterator* iterator, RTC.TimedOdometryRingBuffer.Element* _Ptr, std._Container_base_aux* _Pvector) {
        InitBufferConstIterator((std.BufferConstIterator*)iterator, _Ptr, _Pvector);
        return iterator;
    }

    /// <summary>
    /// Delegates to the const iterator's advance, so the same container and bounds checks apply.
    /// </summary>
    internal static unsafe std.BufferIterator* AdvanceBufferIterator(std.BufferIterator* iterator, int _Off) {
        AdvanceBufferConstIterator((std.BufferConstIterator*)iterator, _Off);
        return iterator;
    }

    /// <summary>
    /// Negates BufferIteratorEqual and so inherits its checks: iterators from different containers
    /// are rejected rather than reported as unequal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BufferIteratorNotEqual(std.BufferConstIterator* iterator, std.BufferConstIterator* _Right) {
        int notEqual;
        if (!BufferIteratorEqual(iterator, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        return notEqual != 0;
    }

    /// <summary>
    /// Rejects a null container and any position outside [first, last]. Last itself is accepted so
    /// that an end iterator can be built. With three slots, first + 120 is accepted and first + 160
    /// is rejected. The container link and the pointer at +4 are stored only after the check.
    /// </summary>
    internal static unsafe std.BufferConstIterator* InitBufferConstIterator(std.BufferConstIterator* iterator, RTC.TimedOdometryRingBuffer.Element* _Ptr, std._Container_base_aux* _Pvector) {
        InitRandomAccessIteratorBase((std.RandomAccessIteratorBase*)iterator);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        SetContainer((std._Iterator_base_aux*)iterator, _Pvector);
        *(int*)((nint)iterator + 4) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// The iterator must be attached to a container (checked by HasContainer). The moved position, 40 bytes
    /// per step, must stay within [first, last]. The range is checked before the pointer at +4 is
    /// changed, so a rejected move leaves it where it was.
    /// </summary>
    internal static unsafe std.BufferConstIterator* AdvanceBufferConstIterator(std.BufferConstIterator* iterator, int _Off) {
        if (!HasContainer((std._Iterator_base_aux*)iterator)) {
            _invalid_parameter_noinfo();
        }
        // With three slots, starting from first + 40: an offset of 2 reaches first + 120, which
        // equals last and is accepted. An offset of 3 reaches first + 160 and is rejected. An
        // offset of -2 falls below first and is rejected too.
        if ((uint)(*(int*)((nint)iterator + 4) + _Off * 40) > (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)iterator) + 16)) || (uint)(*(int*)((nint)iterator + 4) + _Off * 40) < (uint)(*(int*)((nint)GetContainer((std._Iterator_base_aux*)iterator) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)iterator + 4) = *(int*)((nint)iterator + 4) + _Off * 40;
        return iterator;
    }

    /// <summary>
    /// Both iterators must be tied to the same container before their positions are compared. Only
    /// after that are the pointers at +4 compared, so two iterators at the same slot of the same
    /// vector are equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BufferIteratorEqual(std.BufferConstIterator* iterator, std.BufferConstIterator* _Right) {
        if (!HasContainer((std._Iterator_base_aux*)iterator) || !SameContainer((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int equal;
        if (*(int*)((nint)iterator + 4) == *(int*)((nint)_Right + 4)) {
            equal = 1;
        } else {
            equal = 0;
        }
        return equal != 0;
    }

    /// <summary>
    /// Builds the iterator base chain inward through InitIteratorBase. Container and position are
    /// set later by InitBufferConstIterator.
    /// </summary>
    internal static unsafe std.RandomAccessIteratorBase* InitRandomAccessIteratorBase(std.RandomAccessIteratorBase* iterator) {
        InitIteratorBase((std.IteratorBase*)iterator);
        return iterator;
    }

    internal static unsafe std.IteratorBase* InitIteratorBase(std.IteratorBase* iterator) {
        InitIteratorBaseAux((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ReboundAllocator* ConvertPublisherAllocator(std.ReboundAllocator* allocator, std.PublisherAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Ptr using the vector's allocator at +8,
    /// and returns whatever UninitializedCopyElements returns.
    /// </summary>
    internal static unsafe RTC.TimedOdometryRingBuffer.Element* CopyBufferElements(std.BufferVector* vector, RTC.TimedOdometryRingBuffer.Element* _First, RTC.TimedOdometryRingBuffer.Element* _Last, RTC.TimedOdometryRingBuffer.Element* _Ptr) {
        return UninitializedCopyElements(_First, _Last, _Ptr, (std.BufferAllocator*)((nint)vector + 8));
    }

    internal static unsafe std.ReboundAllocator* ConvertBufferAllocator(std.ReboundAllocator* allocator, std.BufferAllocator* other) {
        return allocator;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPointerCategory(RTC.TimedOdometryRingBuffer.Element** first, RTC.TimedOdometryRingBuffer.Element** second) {
        std._Nonscalar_ptr_iterator_tag category, tag;
        category = tag;
        return category;
    }

    internal static unsafe RTC.TimedOdometryRingBuffer.Element* UncheckedBase(RTC.TimedOdometryRingBuffer.Element** _It) {
        RTC.TimedOdometryRingBuffer.Element* element;
        std._Unchanged_checked_iterator_base_type_tag tag;
        element = CheckedBase(_It, tag);
        return element;
    }

    internal static unsafe std.random_access_iterator_tag* GetIteratorCategory(std.random_access_iterator_tag* category, RTC.TimedOdometryRingBuffer.Element** first, RTC.TimedOdometryRingBuffer.Element** second) {
        return category;
    }

    internal static unsafe std._Undefined_move_tag GetMoveCategory(RTC.TimedOdometryRingBuffer.Element** iterator) {
        std._Undefined_move_tag category, tag;
        category = tag;
        return category;
    }

    /// <summary>
    /// The port's own part at +80 is destroyed first, then the PortBase at +240. The servant and
    /// implementation parts follow, falling from +136 to +104, and the omniServant at +80 comes
    /// last.
    /// </summary>
    internal static unsafe void DestroyDataInPort(RTC.DataInPort* port) {
        Destroy((RTC.DataInPort*)((nint)port + 80));
        Destroy((RTC.PortBase*)((nint)port + 240));
        Destroy((POA_RTC.Port*)((nint)port + 136));
        Destroy((POA_SDOPackage.SDOService*)((nint)port + 132));
        Destroy((PortableServer.ServantBase*)((nint)port + 128));
        Destroy((RTC._impl_Port*)((nint)port + 116));
        Destroy((SDOPackage._impl_SDOService*)((nint)port + 104));
        Destroy((omniServant*)((nint)port + 80));
    }

    /// <summary>
    /// The own part at +160 goes first, then the servant and implementation parts from +216 down to
    /// +184, and the omniServant at +160 last.
    /// </summary>
    internal static unsafe void DestroyDataOutPort(RTC.DataOutPort* port) {
        Destroy((RTC.DataOutPort*)((nint)port + 160));
        Destroy((POA_RTC.Port*)((nint)port + 216));
        Destroy((POA_SDOPackage.SDOService*)((nint)port + 212));
        Destroy((PortableServer.ServantBase*)((nint)port + 208));
        Destroy((RTC._impl_Port*)((nint)port + 196));
        Destroy((SDOPackage._impl_SDOService*)((nint)port + 184));
        Destroy((omniServant*)((nint)port + 160));
    }

    /// <summary>
    /// The own part and the omniServant share the +8 address; the pointer type picks which teardown
    /// runs.
    /// </summary>
    internal static unsafe void DestroySdoServiceImpl(SDOPackage._impl_SDOService* service) {
        Destroy((SDOPackage._impl_SDOService*)((nint)service + 8));
        Destroy((omniServant*)((nint)service + 8));
    }

    /// <summary>
    /// The own part at +12 is destroyed first, then the embedded SDOService implementation at +36,
    /// then the omniServant at +12.
    /// </summary>
    internal static unsafe void DestroyPortImpl(RTC._impl_Port* port) {
        Destroy((RTC._impl_Port*)((nint)port + 12));
        Destroy((SDOPackage._impl_SDOService*)((nint)port + 36));
        Destroy((omniServant*)((nint)port + 12));
    }

    /// <summary>
    /// The own part at +8 goes first, then the ServantBase at +44 and the implementation at +32,
    /// then the omniServant at +8.
    /// </summary>
    internal static unsafe void DestroySdoServiceServant(POA_SDOPackage.SDOService* servant) {
        Destroy((POA_SDOPackage.SDOService*)((nint)servant + 8));
        Destroy((PortableServer.ServantBase*)((nint)servant + 44));
        Destroy((SDOPackage._impl_SDOService*)((nint)servant + 32));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Port servant: the own part at +8 first, then the SDOService servant at +56, the ServantBase
    /// at +52, the Port implementation at +40 and the SDOService implementation at +32, and the
    /// omniServant last.
    /// </summary>
    internal static unsafe void DestroyPortServant(POA_RTC.Port* servant) {
        Destroy((POA_RTC.Port*)((nint)servant + 8));
        Destroy((POA_SDOPackage.SDOService*)((nint)servant + 56));
        Destroy((PortableServer.ServantBase*)((nint)servant + 52));
        Destroy((RTC._impl_Port*)((nint)servant + 40));
        Destroy((SDOPackage._impl_SDOService*)((nint)servant + 32));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The allocator argument is not used; construction goes straight to ConstructElement, and
    /// DestroyBufferElement below likewise goes to DestroyElement.
    /// </summary>
    internal static unsafe void ConstructBufferElement(std.BufferAllocator* allocator, RTC.TimedOdometryRingBuffer.Element* _Ptr, RTC.TimedOdometryRingBuffer.Element* _Val) {
        ConstructElement(_Ptr, _Val);
    }

    internal static unsafe void DestroyBufferElement(std.BufferAllocator* allocator, RTC.TimedOdometryRingBuffer.Element* _Ptr) {
        DestroyElement(_Ptr);
    }

    internal static unsafe void SetProperties(RTC.PortWithProperties* port, SDOPackage.NVList* properties) {
    }

    /// <summary>
    /// Destroys the table by running its base part's teardown; the four tables that follow do the
    /// same with their own base types.
    /// </summary>
    internal static unsafe void DestroyFactoryTableA(std.FactoryTableA* table) {
        Destroy((std.FactoryTableABase*)table);
    }

    internal static unsafe void DestroyFactoryTableB(std.FactoryTableB* table) {
        Destroy((std.FactoryTableBBase*)table);
    }

    internal static unsafe void DestroyFactoryTableC(std.FactoryTableC* table) {
        Destroy((std.FactoryTableCBase*)table);
    }

    internal static unsafe void DestroyFactoryTableD(std.FactoryTableD* table) {
        Destroy((std.FactoryTableDBase*)table);
    }

    internal static unsafe void DestroyFactoryTableE(std.FactoryTableE* table) {
        Destroy((std.FactoryTableEBase*)table);
    }

    /// <summary>
    /// The port's own part is destroyed before any base part is torn down. The omniServant at +148
    /// is destroyed last.
    /// </summary>
    internal static unsafe void DestroyInPortAny(RTC.InPortCorbaProvider* port) {
        Destroy(port);
        Destroy((POA_RTC.InPortAny*)((nint)port + 196));
        Destroy((PortableServer.ServantBase*)((nint)port + 192));
        Destroy((RTC._impl_InPortAny*)((nint)port + 180));
        Destroy((omniServant*)((nint)port + 148));
    }

    /// <summary>
    /// The port's own part is destroyed first, then the bases, and the omniServant at +196 is last.
    /// </summary>
    internal static unsafe void DestroyOutPortAny(RTC.OutPortCorbaProvider* port) {
        Destroy(port);
        Destroy((POA_RTC.OutPortAny*)((nint)port + 244));
        Destroy((PortableServer.ServantBase*)((nint)port + 240));
        Destroy((RTC._impl_OutPortAny*)((nint)port + 228));
        Destroy((omniServant*)((nint)port + 196));
    }

    /// <summary>
    /// The implementation part and the omniServant both sit at +12 and are destroyed in that order.
    /// </summary>
    internal static unsafe void DestroyInPortAnyImpl(RTC._impl_InPortAny* port) {
        Destroy((RTC._impl_InPortAny*)((nint)port + 12));
        Destroy((omniServant*)((nint)port + 12));
    }

    /// <summary>
    /// The own part at +8 goes first, then the ServantBase at +48 and the implementation at +36,
    /// then the omniServant at +8.
    /// </summary>
    internal static unsafe void DestroyInPortAnyServant(POA_RTC.InPortAny* servant) {
        Destroy((POA_RTC.InPortAny*)((nint)servant + 8));
        Destroy((PortableServer.ServantBase*)((nint)servant + 48));
        Destroy((RTC._impl_InPortAny*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Same layout as the InPortAny implementation: the own part and the omniServant share +12.
    /// </summary>
    internal static unsafe void DestroyOutPortAnyImpl(RTC._impl_OutPortAny* port) {
        Destroy((RTC._impl_OutPortAny*)((nint)port + 12));
        Destroy((omniServant*)((nint)port + 12));
    }

    /// <summary>
    /// Same offsets as the InPortAny servant: +8, +48, +36, then the omniServant at +8.
    /// </summary>
    internal static unsafe void DestroyOutPortAnyServant(POA_RTC.OutPortAny* servant) {
        Destroy((POA_RTC.OutPortAny*)((nint)servant + 8));
        Destroy((PortableServer.ServantBase*)((nint)servant + 48));
        Destroy((RTC._impl_OutPortAny*)((nint)servant + 36));
        Destroy((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Applies the same bounds check and 24-byte step as NameValueAt; index 1 gives the element
    /// pointer + 24.
    /// </summary>
    internal static unsafe SDOPackage.NameValue* ConstNameValueAt(NameValueSeq* list, uint index_) {
        if (index_ >= (uint)(*(int*)((nint)list + 4))) {
            _CORBA_bound_check_error();
        }
        return (SDOPackage.NameValue*)(*(int*)((nint)list + 12) + (int)(index_ * 24u));
    }

    /// <summary>
    /// Stores the helper's nil value without releasing, so it is only for a fresh slot.
    /// InitOutPortAnyRef below does the same for OutPortAny.
    /// </summary>
    internal static unsafe InPortAnyRef* InitInPortAnyRef(InPortAnyRef* reference) {
        *(int*)reference = InPortAnyHelperNil();
        return reference;
    }

    internal static unsafe OutPortAnyRef* InitOutPortAnyRef(OutPortAnyRef* reference) {
        *(int*)reference = OutPortAnyHelperNil();
        return reference;
    }

    /// <summary>
    /// Copies the pointer from p and then duplicates it through OutPortAnyHelperDuplicate, so both
    /// slots hold a counted reference and each must be released on its own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OutPortAnyRef* InitOutPortAnyRef(OutPortAnyRef* reference, OutPortAnyRef* p) {
        *(int*)reference = *(int*)p;
        OutPortAnyHelperDuplicate(*(int*)p);
        return reference;
    }

    /// <summary>
    /// The shift by 2 divides the byte distance from first to end by 4: 16 bytes gives 4. A vector
    /// with no storage (first is 0) reports 0.
    /// </summary>
    internal static unsafe uint IntVectorCapacity(std.IntVector* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// The iterator is placed at last (+16) and tied to the vector.
    /// </summary>
    internal static unsafe std.IntIterator* IntVectorEnd(std.IntVector* vector, std.IntIterator* iterator) {
        InitIntIterator(iterator, *(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        return iterator;
    }

    /// <summary>
    /// Counts the constructed ints: a distance of 12 bytes from first to last gives 3.
    /// </summary>
    internal static unsafe uint IntVectorSize(std.IntVector* vector) {
        return (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
    }

    /// <summary>
    /// Uses the same steps as BuyPublisherVector, with 4-byte ints: capacity 6 gives end = first +
    /// 24. Capacity 0 returns false with all three pointers zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyIntVector(std.IntVector* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (IntVectorMaxSize(vector) < _Capacity) {
                ThrowIntVectorLengthError();
            } else {
                *(int*)((nint)vector + 12) = AllocateInts((std.IntAllocator*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Destroys before deallocating, and zeroes after, as the buffer vector does. The count given
    /// to DeallocateInts covers the full capacity, not only the constructed part.
    /// </summary>
    internal static unsafe void TidyIntVector(std.IntVector* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            DestroyInts(vector, *(int*)((nint)vector + 12), *(int*)((nint)vector + 16));
            DeallocateInts((std.IntAllocator*)((nint)vector + 8), *(int*)((nint)vector + 12), (uint)(*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// Fills _Count ints with *_Val and returns the address just past them: _Count 5 gives _Ptr +
    /// 20.
    /// </summary>
    internal static unsafe int* FillInts(std.IntVector* vector, int* _Ptr, uint _Count, int* _Val) {
        UninitializedFillInts(_Ptr, _Count, _Val, (std.IntAllocator*)((nint)vector + 8));
        return (int*)((nint)_Ptr + (int)(_Count * 4u));
    }

    internal static unsafe std.IntAllocator* InitIntAllocator(std.IntAllocator* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.IntAllocator* InitIntAllocator(std.IntAllocator* allocator, std.IntAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// Divides the byte distance from first to end by the 4-byte pointer size: 32 bytes gives 8. A
    /// null first gives 0.
    /// </summary>
    internal static unsafe uint ProviderVectorCapacity(std.ProviderVector* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// The iterator is placed at last (+16) and tied to the vector.
    /// </summary>
    internal static unsafe std.ProviderIterator* ProviderVectorEnd(std.ProviderVector* vector, std.ProviderIterator* iterator) {
        InitProviderIterator(iterator, *(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        return iterator;
    }

    /// <summary>
    /// Counts stored provider pointers: a distance of 8 bytes from first to last gives 2.
    /// </summary>
    internal static unsafe uint ProviderVectorSize(std.ProviderVector* vector) {
        return (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
    }

    /// <summary>
    /// Same steps as the other vectors, with 4-byte provider pointers. ProviderVectorMaxSize bounds
    /// the capacity; over that limit it goes to ThrowProviderVectorLengthError.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyProviderVector(std.ProviderVector* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (ProviderVectorMaxSize(vector) < _Capacity) {
                ThrowProviderVectorLengthError();
            } else {
                *(int*)((nint)vector + 12) = AllocateProviders((std.ProviderAllocator*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Destroys the stored pointers in [first, last), frees the block using its full capacity, then
    /// zeroes first, last and end. A vector with no storage only gets zeroed.
    /// </summary>
    internal static unsafe void TidyProviderVector(std.ProviderVector* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            DestroyProviders(vector, *(int*)((nint)vector + 12), *(int*)((nint)vector + 16));
            DeallocateProviders((std.ProviderAllocator*)((nint)vector + 8), *(int*)((nint)vector + 12), (uint)(*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// Fills _Count slots with the pointer *_Val and returns the address just past them: _Count 2
    /// gives _Ptr + 8.
    /// </summary>
    internal static unsafe RTC.InPortProvider** FillProviders(std.ProviderVector* vector, RTC.InPortProvider** _Ptr, uint _Count, RTC.InPortProvider** _Val) {
        UninitializedFillProviders(_Ptr, _Count, _Val, (std.ProviderAllocator*)((nint)vector + 8));
        return (RTC.InPortProvider**)((nint)_Ptr + (int)(_Count * 4u));
    }

    internal static unsafe std.ProviderAllocator* InitProviderAllocator(std.ProviderAllocator* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ProviderAllocator* InitProviderAllocator(std.ProviderAllocator* allocator, std.ProviderAllocator* other) {
        return allocator;
    }

    /// <summary>
    /// The component that OnActivated was last given.
    /// </summary>
    internal static unsafe UsageSample* sample;

    /// <summary>
    /// The window thread: the form is kept in a gcroot handle while Application.Run shows it, and
    /// the handle is freed once the window is closed.
    /// </summary>
    internal static unsafe void RunForm() {
        FormHandle form;
        // AssignForm writes into the handle, so AllocateFormHandle has to run before it.
        // Application.Run blocks this thread while the message loop runs, so FreeFormHandle only
        // happens once Run returns.
        AllocateFormHandle(&form);
        AssignForm(&form, new UsageSampleComp.MyForm());
        System.Windows.Forms.Application.Run(GetFormTarget(&form));
        FreeFormHandle(&form);
    }

    /// <summary>
    /// True when the slot at the read index (+12) has its unread flag (+32) clear.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(RTC.TimedOdometryRingBuffer* buffer) {
        // InitRingBuffer fills every slot from a default element whose flag is 0, so a new buffer
        // reports empty until the first Put.
        return *(byte*)((nint)BufferElementAt((std.BufferVector*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12))) + 32) == 0;
    }

    /// <summary>
    /// Copies the 32-byte sample into the slot and marks it unread.
    /// </summary>
    internal static unsafe void WriteBufferElement(RTC.TimedOdometryRingBuffer.Element* slot, RTC.TimedOdometry* data) {
        *(RTC.TimedOdometry*)slot = *data;
        *(sbyte*)((nint)slot + 32) = 1;
    }

    /// <summary>
    /// Sets up a ring buffer of the given length: write index 0, read index length - 1, and a
    /// vector of that many blank slots.
    /// </summary>
    internal static unsafe RTC.TimedOdometryRingBuffer* InitRingBuffer(RTC.TimedOdometryRingBuffer* buffer, int length) {
        // The vector is embedded at +16, right after the length (+4) and the two indices (+8 and
        // +12).
        std.BufferVector* vector = (std.BufferVector*)((nint)buffer + 16);
        // A default element has its unread flag at 0. Together with the read index of length - 1,
        // this keeps IsNew false until the first Put. With length 4, the first Put writes slot 0
        // and moves the read index to 0.
        RTC.TimedOdometryRingBuffer.Element blank = default;
        *(int*)((nint)buffer + 4) = length;
        *(int*)((nint)buffer + 8) = 0;
        *(int*)((nint)buffer + 12) = length - 1;
        // With length 0, BuyBufferVector returns false, so no slots are filled and the vector
        // stays empty. A negative length becomes a large unsigned count and exceeds
        // BufferVectorMaxSize.
        if (BuyBufferVector(vector, (uint)length)) {
            *(int*)((nint)vector + 16) = (int)FillBufferElements(vector, (RTC.TimedOdometryRingBuffer.Element*)*(int*)((nint)vector + 12), (uint)length, &blank);
        }
        return buffer;
    }

    /// <summary>
    /// Sets up the in port: its ring buffer at +0 and its name at +40.
    /// </summary>
    internal static unsafe RTC.TimedOdometryInPort* InitInPort(RTC.TimedOdometryInPort* port, sbyte* name, int length) {
        InitRingBuffer((RTC.TimedOdometryRingBuffer*)port, length);
        // The name string is built at +40 from the given characters after the ring buffer is
        // ready; GetName reads it from the same offset.
        InitString((std.basic_string*)((nint)port + 40), name);
        return port;
    }
}
