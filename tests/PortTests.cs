/*
 * Checks the TimedOdometry in port and its ring buffer through Module1's helpers. The port must
 * keep its name's bytes and report its buffer length. The buffer must wrap after more writes than
 * slots, with Get marking the newest sample read. The vector helpers must bounds-check positions,
 * fill and free int storage, and refuse counts over their maximum.
 */
using Xunit;

public unsafe class PortTests
{
	[Fact]
	public void PortReportsItsNameAndLength()
	{
		// The ring buffer sits at +0 of the port, so the port pointer also serves as the buffer
		// pointer.
		RTC.TimedOdometryInPort* port = Module1.InitInPort((RTC.TimedOdometryInPort*)Module1.@new(44), Module1.NewCString("odometry"), 8);
		Assert.Equal("odometry", new string(Module1.GetName(port)));
		Assert.Equal(8, Module1.GetBufferLength((RTC.TimedOdometryRingBuffer*)port));
		Assert.False(Module1.IsNew((RTC.TimedOdometryRingBuffer*)port));
		// The terminator is part of the array, so the name's non-ASCII bytes and its final 0 must
		// all come back unchanged.
		byte[] utf8 = System.Text.Encoding.UTF8.GetBytes("odométrie\0");
		fixed (byte* name = utf8)
		{
			sbyte* kept = Module1.GetName(Module1.InitInPort((RTC.TimedOdometryInPort*)Module1.@new(44), (sbyte*)name, 8));
			byte[] back = new byte[utf8.Length];
			System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)kept, back, 0, back.Length);
			Assert.Equal(utf8, back);
		}
	}

	[Fact]
	public void TenSamplesWrapAndGetReadsTheNewest()
	{
		RTC.TimedOdometryRingBuffer* buffer = Module1.InitRingBuffer((RTC.TimedOdometryRingBuffer*)Module1.@new(40), 8);
		int* sample = stackalloc int[8];
		for (int i = 0; i < 10; i++)
		{
			sample[0] = i;
			*(double*)(sample + 2) = i * 1.5;
			Module1.Put(buffer, (RTC.TimedOdometry*)sample);
		}
		// Ten puts into 8 slots wrap: samples 0 to 7 fill slots 0 to 7, then 8 overwrites slot 0
		// and 9 overwrites slot 1.
		Assert.Equal(8, *(int*)Module1.BufferElementAt((std.BufferVector*)((nint)buffer + 16), 0));
		Assert.True(Module1.IsNew(buffer));
		// GetRef reads the newest sample, 9, but leaves it unread; the Get below clears the flag,
		// and its double is 9 × 1.5 = 13.5.
		Assert.Equal(9, *(int*)Module1.GetRef(buffer));
		Assert.True(Module1.IsNew(buffer));
		RTC.TimedOdometry* got = Module1.Get(buffer);
		Assert.Equal(9, *(int*)got);
		Assert.Equal(13.5, *(double*)((nint)got + 8));
		Assert.False(Module1.IsNew(buffer));
	}

	[Fact]
	public void PositionsPastTheSlotsThrow()
	{
		RTC.TimedOdometryRingBuffer* buffer = Module1.InitRingBuffer((RTC.TimedOdometryRingBuffer*)Module1.@new(40), 8);
		std.BufferVector* vector = (std.BufferVector*)((nint)buffer + 16);
		Assert.Throws<System.ArgumentException>(() => Module1.BufferElementAt(vector, 8));
		std.BufferIterator iterator;
		Module1.BufferVectorBegin(vector, &iterator);
		// Advancing 8 from the first slot lands exactly on the end, which is allowed; one step
		// more throws and leaves the iterator at the end.
		Module1.AdvanceBufferIterator(&iterator, 8);
		std.BufferIterator* at = &iterator;
		Assert.Throws<System.ArgumentException>(() => Module1.AdvanceBufferIterator(at, 1));
		Assert.Equal(*(int*)((nint)vector + 16), *(int*)((nint)at + 4));
	}

	[Fact]
	public void IntVectorBoughtFilledAndTidied()
	{
		std.IntVector* vector = (std.IntVector*)Module1.@new(24);
		Assert.True(Module1.BuyIntVector(vector, 10));
		int seven = 7;
		int* first = (int*)*(int*)((nint)vector + 12);
		*(int*)((nint)vector + 16) = (int)Module1.FillInts(vector, first, 5, &seven);
		Assert.Equal(5u, Module1.IntVectorSize(vector));
		Assert.Equal(10u, Module1.IntVectorCapacity(vector));
		Assert.Equal(7, first[4]);
		std.IntIterator end;
		Module1.IntVectorEnd(vector, &end);
		Assert.Equal((int)(first + 5), *(int*)((nint)(&end) + 4));
		Module1.TidyIntVector(vector);
		Assert.Equal(0u, Module1.IntVectorSize(vector));
		Assert.Equal(0u, Module1.IntVectorCapacity(vector));
	}

	[Fact]
	public void BuyingPastTheMaxSizeThrows()
	{
		std.IntVector* ints = (std.IntVector*)Module1.@new(24);
		std.BufferVector* slots = (std.BufferVector*)Module1.@new(24);
		Assert.Throws<System.InvalidOperationException>(() => Module1.BuyIntVector(ints, 1073741824u));
		// 107374183 slots of 40 bytes make 4,294,967,320 bytes, just past the 32-bit range;
		// 1073741824 ints is one over IntVectorMaxSize.
		Assert.Throws<System.InvalidOperationException>(() => Module1.BuyBufferVector(slots, 107374183u));
	}
}
