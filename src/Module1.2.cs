internal partial class Module1 {
    /// <summary>
    /// Runs the destructor of the most derived part first. The base subobjects follow, each at its
    /// own fixed offset, and the omniServant base at +8 comes last. The offsets follow the object's
    /// memory layout and must change if that layout does.
    /// </summary>
    internal static unsafe void DestroyLightweightRTObjectServant(POA_RTC.LightweightRTObject* servant) {
        dnr((POA_RTC.LightweightRTObject*)((nint)servant + 8));
        dnv((POA_RTC.ComponentAction*)((nint)servant + 60));
        dkf((PortableServer.ServantBase*)((nint)servant + 56));
        dof((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        drj((RTC._impl_ComponentAction*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroySdoSystemElementServant(POA_SDOPackage.SDOSystemElement* servant) {
        dnz((POA_SDOPackage.SDOSystemElement*)((nint)servant + 8));
        dkf((PortableServer.ServantBase*)((nint)servant + 48));
        dne((SDOPackage._impl_SDOSystemElement*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroySdoServant(POA_SDOPackage.SDO* servant) {
        dny((POA_SDOPackage.SDO*)((nint)servant + 8));
        dnz((POA_SDOPackage.SDOSystemElement*)((nint)servant + 60));
        dkf((PortableServer.ServantBase*)((nint)servant + 56));
        dnc((SDOPackage._impl_SDO*)((nint)servant + 44));
        dne((SDOPackage._impl_SDOSystemElement*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Same order over the full RTObject layout. The most derived part comes first, the POA and
    /// implementation bases follow, and omniServant at +8 is last.
    /// </summary>
    internal static unsafe void DestroyRTObjectServant(POA_RTC.RTObject* servant) {
        dnp((POA_RTC.RTObject*)((nint)servant + 8));
        dny((POA_SDOPackage.SDO*)((nint)servant + 96));
        dnz((POA_SDOPackage.SDOSystemElement*)((nint)servant + 92));
        dnr((POA_RTC.LightweightRTObject*)((nint)servant + 88));
        dnv((POA_RTC.ComponentAction*)((nint)servant + 84));
        dkf((PortableServer.ServantBase*)((nint)servant + 80));
        dot((RTC._impl_RTObject*)((nint)servant + 68));
        dnc((SDOPackage._impl_SDO*)((nint)servant + 60));
        dne((SDOPackage._impl_SDOSystemElement*)((nint)servant + 52));
        dof((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        drj((RTC._impl_ComponentAction*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroyDataFlowComponentActionServant(POA_RTC.DataFlowComponentAction* servant) {
        dnu((POA_RTC.DataFlowComponentAction*)((nint)servant + 8));
        dkf((PortableServer.ServantBase*)((nint)servant + 48));
        drh((RTC._impl_DataFlowComponentAction*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroyDataFlowParticipantServant(POA_RTC.DataFlowParticipant* servant) {
        dns((POA_RTC.DataFlowParticipant*)((nint)servant + 8));
        dnu((POA_RTC.DataFlowComponentAction*)((nint)servant + 56));
        dkf((PortableServer.ServantBase*)((nint)servant + 52));
        dri((RTC._impl_DataFlowParticipant*)((nint)servant + 40));
        drh((RTC._impl_DataFlowComponentAction*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The widest layout here. DataFlowComponent comes first, then every POA base from +124 down to
    /// +96, then the implementation bases from +84 down to +36, and omniServant last.
    /// </summary>
    internal static unsafe void DestroyDataFlowComponentServant(POA_RTC.DataFlowComponent* servant) {
        dnt((POA_RTC.DataFlowComponent*)((nint)servant + 8));
        dns((POA_RTC.DataFlowParticipant*)((nint)servant + 124));
        dnu((POA_RTC.DataFlowComponentAction*)((nint)servant + 120));
        dnp((POA_RTC.RTObject*)((nint)servant + 116));
        dny((POA_SDOPackage.SDO*)((nint)servant + 112));
        dnz((POA_SDOPackage.SDOSystemElement*)((nint)servant + 108));
        dnr((POA_RTC.LightweightRTObject*)((nint)servant + 104));
        dnv((POA_RTC.ComponentAction*)((nint)servant + 100));
        dkf((PortableServer.ServantBase*)((nint)servant + 96));
        don((RTC._impl_DataFlowComponent*)((nint)servant + 84));
        dri((RTC._impl_DataFlowParticipant*)((nint)servant + 80));
        drh((RTC._impl_DataFlowComponentAction*)((nint)servant + 76));
        dot((RTC._impl_RTObject*)((nint)servant + 68));
        dnc((SDOPackage._impl_SDO*)((nint)servant + 60));
        dne((SDOPackage._impl_SDOSystemElement*)((nint)servant + 52));
        dof((RTC._impl_LightweightRTObject*)((nint)servant + 44));
        drj((RTC._impl_ComponentAction*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// The component pointer is stored in the static field before the thread starts, so f sees it
    /// from its first instruction. The method returns RTC_OK without waiting for the window, and
    /// each activation starts another thread.
    /// </summary>
    internal static unsafe RTC.ReturnCode_t OnActivated(UsageSample* component, int ec_id) {
        System.Threading.Thread formThread = null;
        sample = component;
        formThread = new System.Threading.Thread(new System.Threading.ThreadStart(f));
        formThread.Start();
        RTC.ReturnCode_t result = RTC.ReturnCode_t.RTC_OK;
        return result;
    }

    /// <summary>
    /// Nothing here stops the window thread started in OnActivated.
    /// </summary>
    internal static unsafe RTC.ReturnCode_t OnDeactivated(UsageSample* component, int ec_id) {
        RTC.ReturnCode_t result = RTC.ReturnCode_t.RTC_OK;
        return result;
    }

    /// <summary>
    /// NameValue entries are 24 bytes apart. The length is at +4 and the data pointer is at +12, so
    /// index 2 maps to data + 48. An index equal to or past the length goes to
    /// _CORBA_bound_check_error first.
    /// </summary>
    internal static unsafe SDOPackage.NameValue* NameValueAt(ec* list, uint index_) {
        if (index_ >= (uint)(*(int*)((nint)list + 4))) {
            _CORBA_bound_check_error();
        }
        SDOPackage.NameValue* element = (SDOPackage.NameValue*)(*(int*)((nint)list + 12) + (int)(index_ * 24u));
        return element;
    }

    internal static unsafe void InitOutPortAnyConsumer(RTC.ef* consumer) {
        // The base consumer part is built first; the object reference slot at +8 is then set from
        // doe.
        ceo((RTC.CorbaConsumerBase*)consumer);
        InitOutPortAnyRef((ey*)((nint)consumer + 8));
        AssignOutPortAnyRef((ey*)((nint)consumer + 8), doe());
    }

    internal static unsafe void InitInPortAnyConsumer(RTC.eg* consumer) {
        // The base part is built first; the reference slot at +8 is then set from dqs.
        ceo((RTC.CorbaConsumerBase*)consumer);
        InitInPortAnyRef((ex*)((nint)consumer + 8));
        AssignInPortAnyRef((ex*)((nint)consumer + 8), dqs());
    }

    internal static unsafe sbyte* GetName(RTC.ei* port) {
        // Returns the name held in the string member at +40.
        sbyte* name = dmc((std.dv*)((nint)port + 40));
        return name;
    }

    internal static unsafe void SetValue(RTC.ei* port, RTC.TimedOdometry* value) {
    }

    /// <summary>
    /// Returns the slot count at +4, which Put uses as the wrap divisor.
    /// </summary>
    internal static unsafe int GetBufferLength(RTC.ej* buffer) {
        int length = *(int*)((nint)buffer + 4);
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFull(RTC.ej* buffer) {
        bool full = false;
        return full;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNew(RTC.ej* buffer) {
        int isNew;
        if (!cfo(buffer)) {
            isNew = 1;
        } else {
            isNew = 0;
        }
        bool result = isNew != 0;
        return result;
    }

    /// <summary>
    /// Stores the sample in the slot at the write index (+8), makes the read index (+12) point at
    /// that same slot, then moves the write index on by one and wraps it by the length at +4. With
    /// a length of 8 and a write index of 7, slot 7 is written, the read index becomes 7 and the
    /// write index wraps to 0. A length of zero makes the modulo throw DivideByZeroException.
    /// </summary>
    internal static unsafe void Put(RTC.ej* buffer, RTC.TimedOdometry* data) {
        cob(BufferElementAt((std.fa*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 8))), data);
        *(int*)((nint)buffer + 12) = *(int*)((nint)buffer + 8);
        *(int*)((nint)buffer + 8) = *(int*)((nint)buffer + 8) + 1;
        *(int*)((nint)buffer + 8) = *(int*)((nint)buffer + 8) % *(int*)((nint)buffer + 4);
    }

    /// <summary>
    /// Reads the slot the read index (+12) points at, which is the slot most recently written by
    /// Put. ReadBufferElement clears the byte at offset 32 of that slot before handing it out.
    /// </summary>
    internal static unsafe RTC.TimedOdometry* Get(RTC.ej* buffer) {
        RTC.TimedOdometry* data = ReadBufferElement(BufferElementAt((std.fa*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12))));
        return data;
    }

    /// <summary>
    /// Same slot as Get, but the byte at offset 32 is left untouched, so reading through this
    /// pointer does not change what IsNew reports.
    /// </summary>
    internal static unsafe RTC.TimedOdometry* GetRef(RTC.ej* buffer) {
        RTC.TimedOdometry* data = (RTC.TimedOdometry*)BufferElementAt((std.fa*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12)));
        return data;
    }

    internal static unsafe void InitMapInfoConsumer(RTC.en* consumer) {
        // The base part is built first; the MapInfo reference slot at +8 is then set from bln.
        ceo((RTC.CorbaConsumerBase*)consumer);
        InitMapInfoRef((fb*)((nint)consumer + 8));
        AssignMapInfoRef((fb*)((nint)consumer + 8), bln());
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gh* AllocateFormHandle(gh* root) {
        // Allocates a normal handle with no target; AssignForm fills the target in later. The
        // handle is kept as a 32-bit int at root, which only holds a full handle value in a 32-bit
        // process.
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeFormHandle(gh* root) {
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)root = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gh* AssignForm(gh* root, UsageSampleComp.MyForm t) {
        gh* result;
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = (object)t;
        result = root;
        return result;
    }

    /// <summary>
    /// Returns null when no form has been assigned yet, since the handle starts with a null target.
    /// </summary>
    internal static unsafe UsageSampleComp.MyForm GetForm(gh* root) {
        UsageSampleComp.MyForm form;
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        form = (UsageSampleComp.MyForm)handle.Target;
        return form;
    }

    internal static unsafe UsageSampleComp.MyForm GetFormTarget(gh* root) {
        UsageSampleComp.MyForm form;
        nint handlePointer = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        form = (UsageSampleComp.MyForm)handle.Target;
        return form;
    }

    internal static unsafe void DestroyList(std.eq* list) {
        cnv((std.ez*)list);
    }

    internal static unsafe void ReleaseInPortAnyRef(ex* reference) {
        drb(*(int*)reference);
    }

    /// <summary>
    /// The previous reference goes to drb before the new pointer is stored, so the slot takes over
    /// the caller's reference to p. Passing the pointer already stored would hand it to drb before
    /// it is stored again.
    /// </summary>
    internal static unsafe ex* AssignInPortAnyRef(ex* reference, RTC._objref_InPortAny* p) {
        drb(*(int*)reference);
        *(int*)reference = (int)p;
        ex* result = reference;
        return result;
    }

    internal static unsafe RTC._objref_InPortAny* GetInPortAnyRef(ex* reference) {
        RTC._objref_InPortAny* objref = (RTC._objref_InPortAny*)*(int*)reference;
        return objref;
    }

    internal static unsafe void ReleaseOutPortAnyRef(ey* reference) {
        dox(*(int*)reference);
    }

    /// <summary>
    /// Releases the old reference with dox, then stores p. The same ownership rule applies as for
    /// the InPortAny slot.
    /// </summary>
    internal static unsafe ey* AssignOutPortAnyRef(ey* reference, RTC._objref_OutPortAny* p) {
        dox(*(int*)reference);
        *(int*)reference = (int)p;
        ey* result = reference;
        return result;
    }

    internal static unsafe RTC._objref_OutPortAny* GetOutPortAnyRef(ey* reference) {
        RTC._objref_OutPortAny* objref = (RTC._objref_OutPortAny*)*(int*)reference;
        return objref;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyPublisherVector(std.eh* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (PublisherVectorMaxSize(vector) < _Capacity) {
                cog();
            } else {
                *(int*)((nint)vector + 12) = (int)AllocatePublishers((std.ep*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    internal static unsafe std.ep* InitPublisherAllocator(std.ep* allocator) {
        return allocator;
    }

    /// <summary>
    /// Slots are 40 bytes apart, starting at the vector's first pointer (+12). Position 3 maps to
    /// first + 120. Any position at or past the count from cgx goes to _invalid_parameter_noinfo
    /// before the address is formed.
    /// </summary>
    internal static unsafe RTC.ej.ek* BufferElementAt(std.fa* vector, uint _Pos) {
        if (_Pos >= cgx(vector)) {
            _invalid_parameter_noinfo();
        }
        RTC.ej.ek* element = (RTC.ej.ek*)(*(int*)((nint)vector + 12) + (int)(_Pos * 40u));
        return element;
    }

    internal static unsafe fb* InitMapInfoRef(fb* reference) {
        *(int*)reference = ble();
        return reference;
    }

    internal static unsafe void ReleaseMapInfoRef(fb* reference) {
        blg(*(int*)reference);
    }

    /// <summary>
    /// Same release-then-store order, using blg for MapInfo references.
    /// </summary>
    internal static unsafe fb* AssignMapInfoRef(fb* reference, _objref_MapInfo* p) {
        blg(*(int*)reference);
        *(int*)reference = (int)p;
        fb* result = reference;
        return result;
    }

    /// <summary>
    /// The element starts with the TimedOdometry payload, so the slot pointer itself is returned.
    /// The flag byte at offset 32 sits after the payload and is set to zero on every read.
    /// </summary>
    internal static unsafe RTC.TimedOdometry* ReadBufferElement(RTC.ej.ek* element) {
        *(sbyte*)((nint)element + 32) = 0;
        RTC.TimedOdometry* data = (RTC.TimedOdometry*)element;
        return data;
    }

    internal static unsafe void DestroyContainer(std.fe* container) {
        com((std.fg*)container);
    }

    internal static unsafe uint PublisherVectorMaxSize(std.eh* vector) {
        uint maxSize = PublisherAllocatorMaxSize((std.ep*)((nint)vector + 8));
        return maxSize;
    }

    internal static unsafe RTC.OutPortBase.Publisher** AllocatePublishers(std.ep* allocator, uint _Count) {
        RTC.OutPortBase.Publisher** publishers = cpu(_Count, 0);
        return publishers;
    }

    /// <summary>
    /// Elements in [first, last) are destroyed before the whole block, up to the end of storage, is
    /// returned. All three pointers are then zeroed, so a second call finds first null and does
    /// nothing.
    /// </summary>
    internal static unsafe void TidyBufferVector(std.fa* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            DestroyBufferElements(vector, (RTC.ej.ek*)*(int*)((nint)vector + 12), (RTC.ej.ek*)*(int*)((nint)vector + 16));
            DeallocateBufferElements((std.fj*)((nint)vector + 8), (RTC.ej.ek*)*(int*)((nint)vector + 12), (uint)((*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12)) / 40));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// 1073741823 is 4294967295 divided by 4, rounded down. That is the most 4-byte pointers whose
    /// total size fits in 32 bits.
    /// </summary>
    internal static unsafe uint PublisherAllocatorMaxSize(std.ep* allocator) {
        uint count = 1073741823u;
        uint limited;
        if (0u < count) {
            limited = count;
        } else {
            limited = 1u;
        }
        uint maxSize = limited;
        return maxSize;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyBufferVector(std.fa* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (BufferVectorMaxSize(vector) < _Capacity) {
                coz();
            } else {
                *(int*)((nint)vector + 12) = (int)AllocateBufferElements((std.fj*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 40;
            }
            bought = true;
        }
        return bought;
    }

    internal static unsafe void DestroyBufferElements(std.fa* vector, RTC.ej.ek* _First, RTC.ej.ek* _Last) {
        cpv(_First, _Last, (std.fj*)((nint)vector + 8));
    }

    internal static unsafe std.fj* InitBufferAllocator(std.fj* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fj* InitBufferAllocator(std.fj* allocator, std.fj* other) {
        return allocator;
    }

    /// <summary>
    /// The block is freed with delete; the element count is not used.
    /// </summary>
    internal static unsafe void DeallocateBufferElements(std.fj* allocator, RTC.ej.ek* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The iterator is bound to this vector, so its range checks use this vector's first and last.
    /// </summary>
    internal static unsafe std.gi* BufferVectorBegin(std.fa* vector, std.gi* iterator) {
        InitBufferIterator(iterator, (RTC.ej.ek*)*(int*)((nint)vector + 12), (std._Container_base_aux*)vector);
        std.gi* result = iterator;
        return result;
    }

    internal static unsafe std.gi* BufferVectorEnd(std.fa* vector, std.gi* iterator) {
        InitBufferIterator(iterator, (RTC.ej.ek*)*(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        std.gi* result = iterator;
        return result;
    }

    internal static unsafe uint BufferVectorMaxSize(std.fa* vector) {
        uint maxSize = BufferAllocatorMaxSize((std.fj*)((nint)vector + 8));
        return maxSize;
    }

    internal static unsafe RTC.ej.ek* AllocateBufferElements(std.fj* allocator, uint _Count) {
        RTC.ej.ek* elements = cqb(_Count, 0);
        return elements;
    }

    /// <summary>
    /// A null first pointer means no storage, so capacity is 0. Otherwise capacity is the byte span
    /// from first to end of storage divided by 40: a 400-byte span holds 10 slots.
    /// </summary>
    internal static unsafe uint BufferVectorCapacity(std.fa* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12)) / 40;
        }
        uint capacity = (uint)count;
        return capacity;
    }

    /// <summary>
    /// Returns one past the last filled slot: filling 5 slots from p returns p + 200.
    /// </summary>
    internal static unsafe RTC.ej.ek* FillBufferElements(std.fa* vector, RTC.ej.ek* _Ptr, uint _Count, RTC.ej.ek* _Val) {
        cqc(_Ptr, _Count, _Val, (std.fj*)((nint)vector + 8));
        RTC.ej.ek* end = (RTC.ej.ek*)((nint)_Ptr + (int)(_Count * 40u));
        return end;
    }

    /// <summary>
    /// 107374182 is 4294967295 divided by 40, rounded down. That is the most 40-byte slots whose
    /// total size still fits in 32 bits. The fallback to 1 only applies when the quotient is zero.
    /// </summary>
    internal static unsafe uint BufferAllocatorMaxSize(std.fj* allocator) {
        uint count = 107374182u;
        uint limited;
        if (0u < count) {
            limited = count;
        } else {
            limited = 1u;
        }
        uint maxSize = limited;
        return maxSize;
    }

    internal static unsafe std.gi* InitBufferIterator(std.gi* iterator, RTC.ej.ek* _Ptr, std._Container_base_aux* _Pvector) {
        InitBufferConstIterator((std.ga*)iterator, _Ptr, _Pvector);
        return iterator;
    }

    internal static unsafe std.gi* AdvanceBufferIterator(std.gi* iterator, int _Off) {
        AdvanceBufferConstIterator((std.ga*)iterator, _Off);
        std.gi* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BufferIteratorNotEqual(std.ga* iterator, std.ga* _Right) {
        int notEqual;
        if (!BufferIteratorEqual(iterator, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }

    /// <summary>
    /// The pointer must lie between the container's first (+12) and last (+16) inclusive; otherwise
    /// _invalid_parameter_noinfo runs. last itself is allowed, so End can be built.
    /// </summary>
    internal static unsafe std.ga* InitBufferConstIterator(std.ga* iterator, RTC.ej.ek* _Ptr, std._Container_base_aux* _Pvector) {
        InitRandomAccessIteratorBase((std.gj*)iterator);
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
            _invalid_parameter_noinfo();
        }
        ceb((std._Iterator_base_aux*)iterator, _Pvector);
        *(int*)((nint)iterator + 4) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// The iterator must be attached to a container (checked by ced). The moved position, 40 bytes
    /// per step, must stay within [first, last]. The range is checked before the pointer at +4 is
    /// changed, so a rejected move leaves it where it was.
    /// </summary>
    internal static unsafe std.ga* AdvanceBufferConstIterator(std.ga* iterator, int _Off) {
        if (!ced((std._Iterator_base_aux*)iterator)) {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((nint)iterator + 4) + _Off * 40) > (uint)(*(int*)((nint)cec((std._Iterator_base_aux*)iterator) + 16)) || (uint)(*(int*)((nint)iterator + 4) + _Off * 40) < (uint)(*(int*)((nint)cec((std._Iterator_base_aux*)iterator) + 12))) {
            _invalid_parameter_noinfo();
        }
        *(int*)((nint)iterator + 4) = *(int*)((nint)iterator + 4) + _Off * 40;
        std.ga* result = iterator;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BufferIteratorEqual(std.ga* iterator, std.ga* _Right) {
        if (!ced((std._Iterator_base_aux*)iterator) || !cjb((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        int equal;
        if (*(int*)((nint)iterator + 4) == *(int*)((nint)_Right + 4)) {
            equal = 1;
        } else {
            equal = 0;
        }
        bool result = equal != 0;
        return result;
    }

    internal static unsafe std.gj* InitRandomAccessIteratorBase(std.gj* iterator) {
        InitIteratorBase((std.gk*)iterator);
        return iterator;
    }

    internal static unsafe std.gk* InitIteratorBase(std.gk* iterator) {
        cea((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ff* ConvertPublisherAllocator(std.ff* allocator, std.ep* other) {
        return allocator;
    }

    internal static unsafe RTC.ej.ek* CopyBufferElements(std.fa* vector, RTC.ej.ek* _First, RTC.ej.ek* _Last, RTC.ej.ek* _Ptr) {
        RTC.ej.ek* end = cqj(_First, _Last, _Ptr, (std.fj*)((nint)vector + 8));
        return end;
    }

    internal static unsafe std.ff* ConvertBufferAllocator(std.ff* allocator, std.fj* other) {
        return allocator;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPointerCategory(RTC.ej.ek** first, RTC.ej.ek** second) {
        std._Nonscalar_ptr_iterator_tag category, tag;
        category = tag;
        return category;
    }

    internal static unsafe RTC.ej.ek* UncheckedBase(RTC.ej.ek** _It) {
        RTC.ej.ek* element;
        std._Unchanged_checked_iterator_base_type_tag tag;
        element = cqg(_It, tag);
        return element;
    }

    internal static unsafe std.random_access_iterator_tag* GetIteratorCategory(std.random_access_iterator_tag* category, RTC.ej.ek** first, RTC.ej.ek** second) {
        std.random_access_iterator_tag* result = category;
        return result;
    }

    internal static unsafe std._Undefined_move_tag GetMoveCategory(RTC.ej.ek** iterator) {
        std._Undefined_move_tag category, tag;
        category = tag;
        return category;
    }

    /// <summary>
    /// The port's own part at +80 is destroyed first, then the PortBase at +240. The servant and
    /// implementation bases follow, and the omniServant at +80 is last.
    /// </summary>
    internal static unsafe void DestroyDataInPort(RTC.DataInPort* port) {
        dou((RTC.DataInPort*)((nint)port + 80));
        dom((RTC.PortBase*)((nint)port + 240));
        dno((POA_RTC.Port*)((nint)port + 136));
        doa((POA_SDOPackage.SDOService*)((nint)port + 132));
        dkf((PortableServer.ServantBase*)((nint)port + 128));
        drk((RTC._impl_Port*)((nint)port + 116));
        dnd((SDOPackage._impl_SDOService*)((nint)port + 104));
        dke((omniServant*)((nint)port + 80));
    }

    /// <summary>
    /// Same order as the in port, but the whole servant block starts at +160.
    /// </summary>
    internal static unsafe void DestroyDataOutPort(RTC.DataOutPort* port) {
        dob((RTC.DataOutPort*)((nint)port + 160));
        dno((POA_RTC.Port*)((nint)port + 216));
        doa((POA_SDOPackage.SDOService*)((nint)port + 212));
        dkf((PortableServer.ServantBase*)((nint)port + 208));
        drk((RTC._impl_Port*)((nint)port + 196));
        dnd((SDOPackage._impl_SDOService*)((nint)port + 184));
        dke((omniServant*)((nint)port + 160));
    }

    internal static unsafe void DestroySdoServiceImpl(SDOPackage._impl_SDOService* service) {
        dnd((SDOPackage._impl_SDOService*)((nint)service + 8));
        dke((omniServant*)((nint)service + 8));
    }

    internal static unsafe void DestroyPortImpl(RTC._impl_Port* port) {
        drk((RTC._impl_Port*)((nint)port + 12));
        dnd((SDOPackage._impl_SDOService*)((nint)port + 36));
        dke((omniServant*)((nint)port + 12));
    }

    internal static unsafe void DestroySdoServiceServant(POA_SDOPackage.SDOService* servant) {
        doa((POA_SDOPackage.SDOService*)((nint)servant + 8));
        dkf((PortableServer.ServantBase*)((nint)servant + 44));
        dnd((SDOPackage._impl_SDOService*)((nint)servant + 32));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroyPortServant(POA_RTC.Port* servant) {
        dno((POA_RTC.Port*)((nint)servant + 8));
        doa((POA_SDOPackage.SDOService*)((nint)servant + 56));
        dkf((PortableServer.ServantBase*)((nint)servant + 52));
        drk((RTC._impl_Port*)((nint)servant + 40));
        dnd((SDOPackage._impl_SDOService*)((nint)servant + 32));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void ConstructBufferElement(std.fj* allocator, RTC.ej.ek* _Ptr, RTC.ej.ek* _Val) {
        czp(_Ptr, _Val);
    }

    internal static unsafe void DestroyBufferElement(std.fj* allocator, RTC.ej.ek* _Ptr) {
        czq(_Ptr);
    }

    internal static unsafe void SetProperties(RTC.gt* port, SDOPackage.NVList* properties) {
    }

    internal static unsafe void DestroyFactoryTableA(std.gv* table) {
        cuc((std.hf*)table);
    }

    internal static unsafe void DestroyFactoryTableB(std.gx* table) {
        cum((std.hh*)table);
    }

    internal static unsafe void DestroyFactoryTableC(std.gz* table) {
        cuw((std.hj*)table);
    }

    internal static unsafe void DestroyFactoryTableD(std.hb* table) {
        cvi((std.hl*)table);
    }

    internal static unsafe void DestroyFactoryTableE(std.hd* table) {
        cvs((std.hn*)table);
    }

    /// <summary>
    /// crz runs on the port before any base part is torn down. The omniServant at +148 is destroyed
    /// last.
    /// </summary>
    internal static unsafe void DestroyInPortAny(RTC.gq* port) {
        crz(port);
        dnw((POA_RTC.InPortAny*)((nint)port + 196));
        dkf((PortableServer.ServantBase*)((nint)port + 192));
        dqt((RTC._impl_InPortAny*)((nint)port + 180));
        dke((omniServant*)((nint)port + 148));
    }

    /// <summary>
    /// csh runs first, then the bases, and the omniServant at +196 is last.
    /// </summary>
    internal static unsafe void DestroyOutPortAny(RTC.gs* port) {
        csh(port);
        dnq((POA_RTC.OutPortAny*)((nint)port + 244));
        dkf((PortableServer.ServantBase*)((nint)port + 240));
        drd((RTC._impl_OutPortAny*)((nint)port + 228));
        dke((omniServant*)((nint)port + 196));
    }

    internal static unsafe void DestroyInPortAnyImpl(RTC._impl_InPortAny* port) {
        dqt((RTC._impl_InPortAny*)((nint)port + 12));
        dke((omniServant*)((nint)port + 12));
    }

    internal static unsafe void DestroyInPortAnyServant(POA_RTC.InPortAny* servant) {
        dnw((POA_RTC.InPortAny*)((nint)servant + 8));
        dkf((PortableServer.ServantBase*)((nint)servant + 48));
        dqt((RTC._impl_InPortAny*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    internal static unsafe void DestroyOutPortAnyImpl(RTC._impl_OutPortAny* port) {
        drd((RTC._impl_OutPortAny*)((nint)port + 12));
        dke((omniServant*)((nint)port + 12));
    }

    internal static unsafe void DestroyOutPortAnyServant(POA_RTC.OutPortAny* servant) {
        dnq((POA_RTC.OutPortAny*)((nint)servant + 8));
        dkf((PortableServer.ServantBase*)((nint)servant + 48));
        drd((RTC._impl_OutPortAny*)((nint)servant + 36));
        dke((omniServant*)((nint)servant + 8));
    }

    /// <summary>
    /// Same bounds rule and 24-byte stride as NameValueAt.
    /// </summary>
    internal static unsafe SDOPackage.NameValue* ConstNameValueAt(ec* list, uint index_) {
        if (index_ >= (uint)(*(int*)((nint)list + 4))) {
            _CORBA_bound_check_error();
        }
        SDOPackage.NameValue* element = (SDOPackage.NameValue*)(*(int*)((nint)list + 12) + (int)(index_ * 24u));
        return element;
    }

    internal static unsafe ex* InitInPortAnyRef(ex* reference) {
        *(int*)reference = dra();
        return reference;
    }

    internal static unsafe ey* InitOutPortAnyRef(ey* reference) {
        *(int*)reference = dow();
        return reference;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ey* InitOutPortAnyRef(ey* reference, ey* p) {
        *(int*)reference = *(int*)p;
        doy(*(int*)p);
        return reference;
    }

    /// <summary>
    /// The byte span is shifted right by 2 because ints are 4 bytes: 40 bytes give 10.
    /// </summary>
    internal static unsafe uint IntVectorCapacity(std.gl* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2;
        }
        uint capacity = (uint)count;
        return capacity;
    }

    internal static unsafe std.he* IntVectorEnd(std.gl* vector, std.he* iterator) {
        cxo(iterator, *(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        std.he* result = iterator;
        return result;
    }

    /// <summary>
    /// Size uses last (+16) rather than end of storage (+20), so it counts only constructed
    /// elements. It is 0 for a null vector because both pointers are then zero.
    /// </summary>
    internal static unsafe uint IntVectorSize(std.gl* vector) {
        uint size = (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
        return size;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyIntVector(std.gl* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (cwb(vector) < _Capacity) {
                cwe();
            } else {
                *(int*)((nint)vector + 12) = cwh((std.gu*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Destroys before deallocating, and zeroes after, as the buffer vector does. The count given
    /// to cwg covers the full capacity, not only the constructed part.
    /// </summary>
    internal static unsafe void TidyIntVector(std.gl* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            cwc(vector, *(int*)((nint)vector + 12), *(int*)((nint)vector + 16));
            cwg((std.gu*)((nint)vector + 8), *(int*)((nint)vector + 12), (uint)(*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// Returns one past the last int: 5 ints from p end at p + 20.
    /// </summary>
    internal static unsafe int* FillInts(std.gl* vector, int* _Ptr, uint _Count, int* _Val) {
        czu(_Ptr, _Count, _Val, (std.gu*)((nint)vector + 8));
        int* end = (int*)((nint)_Ptr + (int)(_Count * 4u));
        return end;
    }

    internal static unsafe std.gu* InitIntAllocator(std.gu* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gu* InitIntAllocator(std.gu* allocator, std.gu* other) {
        return allocator;
    }

    /// <summary>
    /// Provider pointers are 4 bytes each, so the span from first to end of storage is shifted
    /// right by 2.
    /// </summary>
    internal static unsafe uint ProviderVectorCapacity(std.gm* vector) {
        int count;
        if (*(int*)((nint)vector + 12) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2;
        }
        uint capacity = (uint)count;
        return capacity;
    }

    internal static unsafe std.hg* ProviderVectorEnd(std.gm* vector, std.hg* iterator) {
        cxr(iterator, *(int*)((nint)vector + 16), (std._Container_base_aux*)vector);
        std.hg* result = iterator;
        return result;
    }

    /// <summary>
    /// Counts the constructed elements only, from first to last.
    /// </summary>
    internal static unsafe uint ProviderVectorSize(std.gm* vector) {
        uint size = (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
        return size;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuyProviderVector(std.gm* vector, uint _Capacity) {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool bought;
        if (_Capacity == 0u) {
            bought = false;
        } else {
            if (cwj(vector) < _Capacity) {
                cwm();
            } else {
                *(int*)((nint)vector + 12) = cwp((std.gw*)((nint)vector + 8), _Capacity);
                *(int*)((nint)vector + 16) = *(int*)((nint)vector + 12);
                *(int*)((nint)vector + 20) = *(int*)((nint)vector + 12) + (int)_Capacity * 4;
            }
            bought = true;
        }
        return bought;
    }

    /// <summary>
    /// Same teardown order as the int vector: destroy, free, then zero.
    /// </summary>
    internal static unsafe void TidyProviderVector(std.gm* vector) {
        if (*(int*)((nint)vector + 12) != 0) {
            cwk(vector, *(int*)((nint)vector + 12), *(int*)((nint)vector + 16));
            cwo((std.gw*)((nint)vector + 8), *(int*)((nint)vector + 12), (uint)(*(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// Returns one past the last pointer filled, 4 bytes per entry.
    /// </summary>
    internal static unsafe RTC.InPortProvider** FillProviders(std.gm* vector, RTC.InPortProvider** _Ptr, uint _Count, RTC.InPortProvider** _Val) {
        czv(_Ptr, _Count, _Val, (std.gw*)((nint)vector + 8));
        RTC.InPortProvider** end = (RTC.InPortProvider**)((nint)_Ptr + (int)(_Count * 4u));
        return end;
    }

    internal static unsafe std.gw* InitProviderAllocator(std.gw* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gw* InitProviderAllocator(std.gw* allocator, std.gw* other) {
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
    internal static unsafe void f() {
        gh form;
        AllocateFormHandle(&form);
        AssignForm(&form, new UsageSampleComp.MyForm());
        System.Windows.Forms.Application.Run(GetFormTarget(&form));
        FreeFormHandle(&form);
    }

    /// <summary>
    /// True when the slot at the read index (+12) has its unread flag (+32) clear.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cfo(RTC.ej* buffer) {
        bool read = *(byte*)((nint)BufferElementAt((std.fa*)((nint)buffer + 16), (uint)(*(int*)((nint)buffer + 12))) + 32) == 0;
        return read;
    }

    /// <summary>
    /// Copies the 32-byte sample into the slot and marks it unread.
    /// </summary>
    internal static unsafe void cob(RTC.ej.ek* slot, RTC.TimedOdometry* data) {
        *(RTC.TimedOdometry*)slot = *data;
        *(sbyte*)((nint)slot + 32) = 1;
    }

    /// <summary>
    /// Sets up a ring buffer of the given length: write index 0, read index length - 1, and a
    /// vector of that many blank slots.
    /// </summary>
    internal static unsafe RTC.ej* InitRingBuffer(RTC.ej* buffer, int length) {
        std.fa* vector = (std.fa*)((nint)buffer + 16);
        RTC.ej.ek blank = default;
        *(int*)((nint)buffer + 4) = length;
        *(int*)((nint)buffer + 8) = 0;
        *(int*)((nint)buffer + 12) = length - 1;
        if (BuyBufferVector(vector, (uint)length)) {
            *(int*)((nint)vector + 16) = (int)FillBufferElements(vector, (RTC.ej.ek*)*(int*)((nint)vector + 12), (uint)length, &blank);
        }
        return buffer;
    }

    /// <summary>
    /// Sets up the in port: its ring buffer at +0 and its name at +40.
    /// </summary>
    internal static unsafe RTC.ei* InitInPort(RTC.ei* port, sbyte* name, int length) {
        InitRingBuffer((RTC.ej*)port, length);
        InitString((std.dv*)((nint)port + 40), name);
        return port;
    }
}
