/*
 * Checks reference handling in Module1 using objects laid out by hand in blocks from Module1.@new
 * and read back through raw pointers. NewReference builds the object most tests pass around: a
 * 4-byte block whose int acts as a reference count, so marshalling, copying, assigning and freeing
 * are judged by how that count moves.
 */
using Xunit;

public unsafe class ReferenceTests
{
	/// <summary>
	/// Returned as int so it fits the 4-byte pointer fields the tests write.
	/// </summary>
	static int NewReference(int count)
	{
		int* reference = (int*)Module1.@new(4);
		*reference = count;
		return (int)reference;
	}

	[Fact]
	public void CameraInfoReferenceGoesThroughTheStreamWithOneMoreReference()
	{
		int reference = NewReference(1);
		cdrStream* s = (cdrStream*)Module1.@new(16);
		Module1.MarshalCameraInfo(s, (void*)reference);
		// Marshalling null as well lets the second unmarshal check that nil comes back as 0.
		Module1.MarshalCameraInfo(s, null);
		int* back = stackalloc int[2];
		Module1.UnmarshalCameraInfo(s, (void**)back);
		Module1.UnmarshalCameraInfo(s, (void**)(back + 1));
		Assert.Equal(reference, back[0]);
		// The round trip returns the same object and adds one reference, taking the count from 1
		// to 2.
		Assert.Equal(2, *(int*)reference);
		Assert.Equal(0, back[1]);
		// Freeing it drops the count back to 1; the null free after it only has to return.
		Module1.FreeCameraInfo((void*)back[0]);
		Assert.Equal(1, *(int*)reference);
		Module1.FreeCameraInfo(null);
	}

	[Fact]
	public void SlotReleasesTheReferenceItHeldWhenGivenAnother()
	{
		int first = NewReference(2), second = NewReference(1);
		OutPortAnyRef* slot = Module1.InitOutPortAnyRef((OutPortAnyRef*)Module1.@new(4));
		// first starts at 2 and assigning stores it without adding a reference, so when second
		// replaces it the release leaves 1.
		Module1.AssignOutPortAnyRef(slot, (RTC._objref_OutPortAny*)first);
		Module1.AssignOutPortAnyRef(slot, (RTC._objref_OutPortAny*)second);
		Assert.Equal(1, *(int*)first);
		Assert.True(Module1.GetOutPortAnyRef(slot) == (RTC._objref_OutPortAny*)second);
		// second's count is 1, so releasing the slot frees its block.
		Module1.ReleaseOutPortAnyRef(slot);
		Assert.True(SequenceTests.Freed((void*)second));
	}

	[Fact]
	public void CopiedSlotAddsAReference()
	{
		int reference = NewReference(1);
		OutPortAnyRef* slot = (OutPortAnyRef*)Module1.@new(4);
		*(int*)slot = reference;
		OutPortAnyRef* copy = Module1.InitOutPortAnyRef((OutPortAnyRef*)Module1.@new(4), slot);
		Assert.Equal(reference, *(int*)copy);
		Assert.Equal(2, *(int*)reference);
	}

	[Fact]
	public void ConsumersStartWithNilReferences()
	{
		RTC.MapInfoConsumer* map = (RTC.MapInfoConsumer*)Module1.@new(12);
		RTC.OutPortAnyConsumer* outPort = (RTC.OutPortAnyConsumer*)Module1.@new(12);
		RTC.InPortAnyConsumer* inPort = (RTC.InPortAnyConsumer*)Module1.@new(12);
		*(int*)((nint)map + 4) = 1;
		// Blocks that held an earlier object: the reference slots are built, not released.
		int stale = NewReference(4);
		*(int*)((nint)map + 8) = *(int*)((nint)outPort + 8) = *(int*)((nint)inPort + 8) = stale;
		// Each checked field is seeded nonzero, so the zeros asserted below show that the Init
		// calls wrote them.
		Module1.InitMapInfoConsumer(map);
		Module1.InitOutPortAnyConsumer(outPort);
		Module1.InitInPortAnyConsumer(inPort);
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { *(int*)((nint)map + 4), *(int*)((nint)map + 8), *(int*)((nint)outPort + 8), *(int*)((nint)inPort + 8) });
		Assert.Equal(4, *(int*)stale);
	}

	[Fact]
	public void EveryServantTeardownRunsOnABlock()
	{
		// One 256-byte block goes to every teardown in turn without being reset, and the test
		// passes if the whole chain completes.
		void* p = Module1.@new(256);
		Module1.DestroyCameraInfoServant((POA_CameraInfo*)p);
		Module1.DestroyLRFInfoServant((POA_LRFInfo*)p);
		Module1.DestroyLightweightRTObjectServant((POA_RTC.LightweightRTObject*)p);
		Module1.DestroySdoSystemElementServant((POA_SDOPackage.SDOSystemElement*)p);
		Module1.DestroySdoServant((POA_SDOPackage.SDO*)p);
		Module1.DestroyRTObjectServant((POA_RTC.RTObject*)p);
		Module1.DestroyDataFlowComponentActionServant((POA_RTC.DataFlowComponentAction*)p);
		Module1.DestroyDataFlowParticipantServant((POA_RTC.DataFlowParticipant*)p);
		Module1.DestroyDataFlowComponentServant((POA_RTC.DataFlowComponent*)p);
		Module1.DestroyDataInPort((RTC.DataInPort*)p);
		Module1.DestroyDataOutPort((RTC.DataOutPort*)p);
		Module1.DestroySdoServiceImpl((SDOPackage._impl_SDOService*)p);
		Module1.DestroyPortImpl((RTC._impl_Port*)p);
		Module1.DestroySdoServiceServant((POA_SDOPackage.SDOService*)p);
		Module1.DestroyPortServant((POA_RTC.Port*)p);
		Module1.DestroyInPortAny((RTC.InPortCorbaProvider*)p);
		Module1.DestroyOutPortAny((RTC.OutPortCorbaProvider*)p);
		Module1.DestroyInPortAnyImpl((RTC._impl_InPortAny*)p);
		Module1.DestroyInPortAnyServant((POA_RTC.InPortAny*)p);
		Module1.DestroyOutPortAnyImpl((RTC._impl_OutPortAny*)p);
		Module1.DestroyOutPortAnyServant((POA_RTC.OutPortAny*)p);
	}
}
