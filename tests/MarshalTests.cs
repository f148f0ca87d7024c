using System;
using CORBA;
using Xunit;

public unsafe class MarshalTests
{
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
		var types = new (IntPtr marshal, IntPtr unmarshal, int size, int longs)[]
		{
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bwm, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bwn, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bwp, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bwq, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bws, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bwt, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bwv, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bww, 48, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxk, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxl, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxn, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxo, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxq, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxr, 24, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxt, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxu, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxw, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxx, 16, 4),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxz, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bya, 20, 5),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byc, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.byd, 16, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byf, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.byg, 24, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byi, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.byj, 8, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byl, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bym, 12, 3),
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
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bwy, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bwz, (IntPtr)(delegate*<dg*, uint, void>)&Module1.cba, 32, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bxe, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bxf, (IntPtr)(delegate*<dh*, uint, void>)&Module1.cbc, 48, 2),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byo, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.byp, (IntPtr)(delegate*<di*, uint, void>)&Module1.cbe, 24, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.byu, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.byv, (IntPtr)(delegate*<dj*, uint, void>)&Module1.cbg, 12, 3),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bza, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bzb, (IntPtr)(delegate*<dk*, uint, void>)&Module1.cbi, 16, 0),
			((IntPtr)(delegate*<cdrStream*, void*, void>)&Module1.bzg, (IntPtr)(delegate*<cdrStream*, void**, void>)&Module1.bzh, (IntPtr)(delegate*<dl*, uint, void>)&Module1.cbk, 8, 2),
		};
		foreach (var t in types)
		{
			byte* value = (byte*)Module1.@new(24);
			*(int*)value = 7;
			*(int*)(value + 4) = 8;
			((delegate*<void*, uint, void>)t.setLength)(value + 8, 3);
			byte* elements = (byte*)*(int*)(value + 20);
			for (int i = 0; i < 3; i++)
			{
				Buffer.MemoryCopy(Value(t.size, t.longs), elements + i * t.size, t.size, t.size);
				*(int*)(elements + i * t.size) = 10 + i;
			}
			cdrStream* s = (cdrStream*)Module1.@new(16);
			((delegate*<cdrStream*, void*, void>)t.marshal)(s, value);
			byte* back = null;
			((delegate*<cdrStream*, void**, void>)t.unmarshal)(s, (void**)&back);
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
		Module1.bwm(s, velocity);
		Any* any = (Any*)Module1.@new(12);
		*(int*)any = (int)Module1.ye;
		*(int*)((nint)any + 4) = (int)s;
		RTC.TimedOdometry* other = null;
		Assert.False(Module1.bkc(any, &other));
		RTC.TimedVelocity* first = null, second = null;
		Assert.True(Module1.bkc(any, &first));
		Assert.Equal(Bytes(velocity, 24), Bytes(first, 24));
		Assert.True(Module1.bkc(any, &second));
		Assert.True(first == second);
	}

	[Fact]
	public void ReadingPastTheEndOfTheStreamThrows()
	{
		cdrStream* s = (cdrStream*)Module1.@new(16);
		Module1.bwm(s, (RTC.TimedVelocity*)Value(24, 2));
		void** back = (void**)Module1.@new(4);
		Assert.Throws<InvalidOperationException>(() => Module1.bwq(s, back));
	}
}
