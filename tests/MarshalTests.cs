/*
 * Round-trip checks of the program's CDR marshalling: values filled with a known pattern are
 * written to a fresh stream, read back, and compared byte for byte, for each fixed type and each
 * sequence type listed. A stream is 16 zeroed bytes from Module1.@new, so its buffer, capacity and
 * both positions start at 0, and the first write allocates the buffer. Further tests check that an
 * Any yields its value only for its own typecode and keeps it, and that reading past what was
 * written throws.
 */
using System;
using CORBA;
using Xunit;

public unsafe class MarshalTests
{
	/// <summary>
	/// Copies the bytes out so that Assert.Equal compares contents rather than addresses.
	/// </summary>
	static byte[] Bytes(void* p, int n)
	{
		byte[] b = new byte[n];
		for (int i = 0; i < n; i++)
		{
			b[i] = ((byte*)p)[i];
		}
		return b;
	}

	// A value whose longs are 1, 2, ... and whose doubles are 0.5, 1.5, ...: the longs first.
	static void* Value(int size, int longs)
	{
		// For Value(24, 2), the longs 1 and 2 go at +0 and +4, then 0.5 at +8 and 1.5 at +16. The
		// doubles are written whole, so size minus 4 × longs must be a multiple of 8, as it is in
		// every row below.
		byte* p = (byte*)Module1.@new((uint)size);
		for (int i = 0; i < longs; i++)
		{
			((int*)p)[i] = i + 1;
		}
		for (int at = longs * 4, i = 0; at < size; at += 8, i++)
		{
			*(double*)(p + at) = i + 0.5;
		}
		return p;
	}

	[Fact]
	public void EveryFixedTypeGoesToTheStreamAndBack()
	{
		// Function pointer types cannot be tuple element types, so each marshal and unmarshal
		// function is stored as an IntPtr and cast back at the call.
		var types = new (IntPtr marshal, IntPtr unmarshal, int size, int longs)[]
		{
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedVelocity, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedVelocity, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedOdometry, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedOdometry, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedObstacle, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedObstacle, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedMovingObstacle, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedMovingObstacle, 48, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedPanTilt, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedPanTilt, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedRollPitchYaw, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedRollPitchYaw, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYDouble, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYDouble, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYZDouble, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYZDouble, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYLong, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYLong, 16, 4),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYZLong, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYZLong, 20, 5),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalXYDouble, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalXYDouble, 16, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalXYZDouble, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalXYZDouble, 24, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalXYLong, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalXYLong, 8, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalXYZLong, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalXYZLong, 12, 3),
		};
		foreach (var t in types)
		{
			void* value = Value(t.size, t.longs);
			cdrStream* s = (cdrStream*)Module1.@new(16);
			((delegate*<cdrStream*, void*, void>)t.marshal)(s, value);
			void* back = null;
			((delegate*<cdrStream*, void**, void>)t.unmarshal)(s, &back);
			Assert.Equal(Bytes(value, t.size), Bytes(back, t.size));
		}
	}

	[Fact]
	public void SequenceTypesGoToTheStreamAndBackWithTheirElements()
	{
		var types = new (IntPtr marshal, IntPtr unmarshal, IntPtr setLength, int size, int longs)[]
		{
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedObstacles, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedObstacles, (IntPtr)(delegate*<TimedObstacleSeq*, uint, void>)&Module1.SetTimedObstacleSeqLength, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedMovingObstacles, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedMovingObstacles, (IntPtr)(delegate*<TimedMovingObstacleSeq*, uint, void>)&Module1.SetTimedMovingObstacleSeqLength, 48, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYZDoubleSeq, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYZDoubleSeq, (IntPtr)(delegate*<XYZDoubleSeq*, uint, void>)&Module1.SetXYZDoubleSeqLength, 24, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYZLongSeq, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYZLongSeq, (IntPtr)(delegate*<XYZLongSeq*, uint, void>)&Module1.SetXYZLongSeqLength, 12, 3),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYDoubleSeq, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYDoubleSeq, (IntPtr)(delegate*<XYDoubleSeq*, uint, void>)&Module1.SetXYDoubleSeqLength, 16, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.MarshalTimedXYLongSeq, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.UnmarshalTimedXYLongSeq, (IntPtr)(delegate*<XYLongSeq*, uint, void>)&Module1.SetXYLongSeqLength, 8, 2),
		};
		foreach (var t in types)
		{
			// The value is 24 bytes: two longs, 7 and 8, then the 16-byte sequence at +8, which
			// the setLength call sizes to 3 elements.
			byte* value = (byte*)Module1.@new(24);
			*(int*)value = 7;
			*(int*)(value + 4) = 8;
			((delegate*<void*, uint, void>)t.setLength)(value + 8, 3);
			// The sequence keeps its element buffer's address at its own +12, which is +20 of the
			// value.
			byte* elements = (byte*)*(int*)(value + 20);
			// Each element gets the Value pattern with its first 4 bytes replaced by 10, 11 or 12,
			// so the elements differ and a change of order would show.
			for (int i = 0; i < 3; i++)
			{
				Buffer.MemoryCopy(Value(t.size, t.longs), elements + i * t.size, t.size, t.size);
				*(int*)(elements + i * t.size) = 10 + i;
			}
			cdrStream* s = (cdrStream*)Module1.@new(16);
			((delegate*<cdrStream*, void*, void>)t.marshal)(s, value);
			byte* back = null;
			((delegate*<cdrStream*, void**, void>)t.unmarshal)(s, (void**)&back);
			// Only the first 8 bytes are compared directly, because the buffer addresses differ
			// between the two values.
			Assert.Equal(Bytes(value, 8), Bytes(back, 8));
			Assert.Equal(3, *(int*)(back + 12));
			Assert.Equal(Bytes(elements, 3 * t.size), Bytes((void*)*(int*)(back + 20), 3 * t.size));
		}
	}

	[Fact]
	public void AnyGivesItsValueOnceAndKeepsItButNotAsAnotherType()
	{
		RTC.TimedVelocity* velocity = (RTC.TimedVelocity*)Value(24, 2);
		cdrStream* s = (cdrStream*)Module1.@new(16);
		Module1.MarshalTimedVelocity(s, velocity);
		// The typecode goes at +0 and the stream at +4. The cached value at +8 stays 0 from the
		// zeroed allocation, so the first matching extraction unmarshals.
		Any* any = (Any*)Module1.@new(12);
		*(int*)any = (int)Module1._tc_TimedVelocity;
		*(int*)((nint)any + 4) = (int)s;
		RTC.TimedOdometry* other = null;
		// The wrong type must be refused without reading the stream, or the TimedVelocity
		// extraction below would start from a moved position.
		Assert.False(Module1.Extract(any, &other));
		RTC.TimedVelocity* first = null, second = null;
		Assert.True(Module1.Extract(any, &first));
		Assert.Equal(Bytes(velocity, 24), Bytes(first, 24));
		Assert.True(Module1.Extract(any, &second));
		// The same address comes back from the value kept in the Any; unmarshalling again would
		// read past what was written.
		Assert.True(first == second);
	}

	[Fact]
	public void ReadingPastTheEndOfTheStreamThrows()
	{
		cdrStream* s = (cdrStream*)Module1.@new(16);
		// A TimedOdometry is 32 bytes against a TimedVelocity's 24, so the read runs past the
		// written end.
		Module1.MarshalTimedVelocity(s, (RTC.TimedVelocity*)Value(24, 2));
		// The slot is on the heap because the lambda captures back, and the address of a captured
		// local cannot be taken.
		void** back = (void**)Module1.@new(4);
		Assert.Throws<InvalidOperationException>(() => Module1.UnmarshalTimedOdometry(s, back));
	}
}
