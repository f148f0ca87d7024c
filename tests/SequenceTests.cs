/*
 * Checks Module1's sequence helpers by reading fixed offsets: the tests treat offset 0 as the
 * maximum, 4 as the length and 12 as the element buffer. Freed shows which blocks the code
 * releases when a sequence grows or a holder takes a new one.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class SequenceTests
{
	[DllImport("libc", SetLastError = true)] static extern int msync(IntPtr addr, UIntPtr length, int flags);

	// A block from the heap stand-in starts 8 bytes into its first page; msync fails once it is unmapped.
	internal static bool Freed(void* p) => msync((IntPtr)((byte*)p - 8), (UIntPtr)1u, 1) != 0;

	[Fact]
	public void LengthGrowsKeepingElementsAndShrinksKeepingTheBuffer()
	{
		TimedObstacleSeq* seq = Module1.InitTimedObstacleSeq((TimedObstacleSeq*)Module1.@new(16));
		Module1.SetTimedObstacleSeqLength(seq, 3);
		Assert.Equal(3, *(int*)((nint)seq + 4));
		int* buffer = (int*)*(int*)((nint)seq + 12);
		for (int i = 0; i < 3; i++)
		{
			buffer[i * 8] = 100 + i;
		}
		// Growing from 3 to 5 moves the elements into a new buffer, sets the maximum to 5 and
		// frees the old buffer.
		Module1.SetTimedObstacleSeqLength(seq, 5);
		int* grown = (int*)*(int*)((nint)seq + 12);
		Assert.Equal(5, *(int*)seq);
		Assert.Equal(new[] { 100, 101, 102 }, new[] { grown[0], grown[8], grown[16] });
		Assert.True(Freed(buffer));
		// Shrinking to 2 only lowers the length, and the buffer pointer stays the same.
		Module1.SetTimedObstacleSeqLength(seq, 2);
		Assert.Equal(2, *(int*)((nint)seq + 4));
		Assert.True(grown == (int*)*(int*)((nint)seq + 12));
	}

	[Fact]
	public void BoundedSequencePastItsMaxThrows()
	{
		XYZDoubleSeq* seq = Module1.InitXYZDoubleSeq((XYZDoubleSeq*)Module1.@new(16));
		*(int*)seq = 2;
		*((byte*)seq + 9) = 1;
		// With the maximum at 2 and the byte at offset 9 set, length 2 is accepted, but 3 throws
		// and leaves the length at 2.
		Module1.SetXYZDoubleSeqLength(seq, 2);
		Assert.Throws<IndexOutOfRangeException>(() => Module1.SetXYZDoubleSeqLength(seq, 3));
		Assert.Equal(2, *(int*)((nint)seq + 4));
	}

	[Fact]
	public void CopyHasTheSameElementsInItsOwnBuffer()
	{
		UnboundedTimedObstacleSeq* seq = Module1.InitUnboundedTimedObstacleSeq((UnboundedTimedObstacleSeq*)Module1.@new(16));
		Module1.SetTimedObstacleSeqLength((TimedObstacleSeq*)seq, 2);
		int* buffer = (int*)*(int*)((nint)seq + 12);
		buffer[0] = 5;
		// Index 15 is the last int of the second 32-byte element.
		buffer[15] = 6;
		UnboundedTimedObstacleSeq* copy = Module1.InitUnboundedTimedObstacleSeq((UnboundedTimedObstacleSeq*)Module1.@new(16), seq);
		int* copied = (int*)*(int*)((nint)copy + 12);
		Assert.True(copied != buffer);
		Assert.Equal(2, *(int*)((nint)copy + 4));
		Assert.Equal(new[] { 5, 6 }, new[] { copied[0], copied[15] });
	}

	[Fact]
	public void HolderFreesTheSequenceItHeldWhenGivenAnother()
	{
		TimedDoubleSeq_var* holder = Module1.InitTimedDoubleSeqVar((TimedDoubleSeq_var*)Module1.@new(4));
		RTC.TimedDoubleSeq* first = (RTC.TimedDoubleSeq*)Module1.@new(24), second = (RTC.TimedDoubleSeq*)Module1.@new(24);
		Module1.InitUnboundedDoubleSeq((UnboundedDoubleSeq*)((nint)first + 8));
		Module1.InitUnboundedDoubleSeq((UnboundedDoubleSeq*)((nint)second + 8));
		// The values block goes in at offset 20, the buffer field (12) of the inner sequence at
		// offset 8, so releasing first must also free it.
		void* values = Module1.@new(16);
		*(int*)((nint)first + 20) = (int)values;
		Module1.AssignTimedDoubleSeqVar(holder, first);
		Module1.AssignTimedDoubleSeqVar(holder, second);
		Assert.True(Freed(first));
		Assert.True(Freed(values));
		Assert.False(Freed(second));
		Assert.True(Module1.GetTimedDoubleSeq(holder) == second);
	}

	[Fact]
	public void NameValueAtStepsBy24AndStopsAtTheLength()
	{
		NameValueSeq* list = (NameValueSeq*)Module1.@new(16);
		*(int*)((nint)list + 4) = 3;
		*(int*)((nint)list + 12) = (int)Module1.@new(72);
		// Element 2 lies 2 × 24 = 48 bytes into the buffer; index 3 equals the length and throws.
		Assert.Equal(*(int*)((nint)list + 12) + 48, (int)Module1.NameValueAt(list, 2));
		Assert.Throws<IndexOutOfRangeException>(() => Module1.NameValueAt(list, 3));
	}
}
