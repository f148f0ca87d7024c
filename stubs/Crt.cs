// Stand-in for the C/C++ runtime and standard library: the heap (every block below 2 GiB, as the
// code keeps pointers in 32-bit ints), the std container and iterator shells, and the vector,
// iterator and string primitives that this program calls.
using System;
using System.Runtime.InteropServices;

namespace std
{
	internal struct _Container_base_aux {}
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_aux {}
	internal struct _Nonscalar_ptr_iterator_tag {}
	internal struct _Unchanged_checked_iterator_base_type_tag {}
	internal struct _Undefined_move_tag {}
	internal struct random_access_iterator_tag {}
	// String: +0 its characters, a C string.
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct basic_string {}
	// Vectors: +12 first, +16 last, +20 end of storage.
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct PublisherVector {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct BufferVector {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ProviderVector {}
	// Checked iterators: +0 container, +4 pointer.
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct BufferConstIterator {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct BufferIterator {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntIterator {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ProviderIterator {}
	internal struct RandomAccessIteratorBase {}
	internal struct IteratorBase {}
	internal struct PublisherAllocator {}
	internal struct List {}
	internal struct ListBase {}
	internal struct Container {}
	internal struct ReboundAllocator {}
	internal struct ContainerBase {}
	internal struct BufferAllocator {}
	internal struct IntAllocator {}
	internal struct FactoryTableA {}
	internal struct ProviderAllocator {}
	internal struct FactoryTableB {}
	internal struct FactoryTableC {}
	internal struct FactoryTableD {}
	internal struct FactoryTableE {}
	internal struct FactoryTableABase {}
	internal struct FactoryTableBBase {}
	internal struct FactoryTableCBase {}
	internal struct FactoryTableDBase {}
	internal struct FactoryTableEBase {}
}

internal partial class Module1
{
	[DllImport("libc")] static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);
	[DllImport("libc")] static extern int munmap(IntPtr addr, UIntPtr length);
	// The next address to map at; 0 until the first block.
	static long heapNext;

	/// <summary>
	/// Maps each block at the lowest free address from 1 MiB up, below 2 GiB. The block's mapped
	/// length sits in the 8 bytes before the pointer returned. The memory comes zeroed.
	/// </summary>
	internal static unsafe void* @new(uint size)
	{
		// Unlike C++ operator new, this gives each block whole pages of its own: with 4096-byte
		// pages, new(24) maps (24 + 8 + 4095) / 4096 * 4096 = 4096 bytes.
		long page = Environment.SystemPageSize, length = (size + 8L + page - 1) / page * page;
		lock (typeof(Module1))
		{
			for (long tried = 0; tried < 0x80000000L; tried += page)
			{
				if (heapNext < 0x100000 || heapNext + length > 0x80000000L)
				{
					heapNext = 0x100000;
				}
				// PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE.
				IntPtr want = new IntPtr(heapNext), got = mmap(want, (UIntPtr)(ulong)length, 3, 0x100022, -1, IntPtr.Zero);
				if (got == want)
				{
					heapNext += length;
					*(long*)got = length;
					return (byte*)got + 8;
				}
				if (got != new IntPtr(-1))
				{
					munmap(got, (UIntPtr)(ulong)length);
				}
				heapNext += page;
			}
		}
		// Where C++ new throws std::bad_alloc, running out of addresses below 2 GiB here throws
		// OutOfMemoryException.
		throw new OutOfMemoryException();
	}

	internal static unsafe void delete(void* p)
	{
		if (p != null)
		{
			byte* block = (byte*)p - 8;
			munmap((IntPtr)block, (UIntPtr)(ulong)*(long*)block);
		}
	}

	internal static unsafe sbyte* NewCString(string s)
	{
		sbyte* c = (sbyte*)@new((uint)s.Length + 1);
		for (int i = 0; i < s.Length; i++)
		{
			c[i] = (sbyte)s[i];
		}
		return c;
	}

	internal static void _invalid_parameter_noinfo()
	{
		// The CRT's default handler for an invalid parameter ends the process; this stub throws
		// ArgumentException instead, which callers and tests can catch.
		throw new ArgumentException("invalid parameter");
	}

	// Checked iterators: the container at +0, 0 for none.
	internal static unsafe void InitIteratorBaseAux(std._Iterator_base_aux* it)
	{
		*(int*)it = 0;
	}

	internal static unsafe void SetContainer(std._Iterator_base_aux* it, std._Container_base_aux* container)
	{
		*(int*)it = (int)container;
	}

	internal static unsafe std._Container_base_aux* GetContainer(std._Iterator_base_aux* it)
	{
		return (std._Container_base_aux*)*(int*)it;
	}

	internal static unsafe bool HasContainer(std._Iterator_base_aux* it)
	{
		return *(int*)it != 0;
	}

	internal static unsafe bool SameContainer(std._Iterator_base_aux* it, std._Iterator_base_aux* other)
	{
		return *(int*)it == *(int*)other;
	}

	/// <summary>
	/// An iterator over a vector of 4-byte elements; the pointer must lie in [first, last].
	/// </summary>
	internal static unsafe void InitIntIterator(std.IntIterator* iterator, int _Ptr, std._Container_base_aux* _Pvector)
	{
		InitIteratorBaseAux((std._Iterator_base_aux*)iterator);
		if (_Pvector == null || (uint)*(int*)((nint)_Pvector + 12) > (uint)_Ptr || (uint)_Ptr > (uint)*(int*)((nint)_Pvector + 16))
		{
			_invalid_parameter_noinfo();
		}
		SetContainer((std._Iterator_base_aux*)iterator, _Pvector);
		*(int*)((nint)iterator + 4) = _Ptr;
	}

	internal static unsafe void InitProviderIterator(std.ProviderIterator* iterator, int _Ptr, std._Container_base_aux* _Pvector)
	{
		InitIntIterator((std.IntIterator*)iterator, _Ptr, _Pvector);
	}

	internal static unsafe uint BufferVectorSize(std.BufferVector* vector)
	{
		return (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 40);
	}

	internal static unsafe uint IntVectorMaxSize(std.IntVector* vector) => 1073741823u;

	internal static unsafe uint ProviderVectorMaxSize(std.ProviderVector* vector) => 1073741823u;

	internal static void ThrowPublisherVectorLengthError()
	{
		// C++ reports an over-long vector with std::length_error; here every vector type's length
		// error is an InvalidOperationException.
		throw new InvalidOperationException("vector<T> too long");
	}

	internal static void ThrowBufferVectorLengthError() => ThrowPublisherVectorLengthError();

	internal static void ThrowIntVectorLengthError() => ThrowPublisherVectorLengthError();

	internal static void ThrowProviderVectorLengthError() => ThrowPublisherVectorLengthError();

	internal static unsafe RTC.OutPortBase.Publisher** NewPublishers(uint _Count, int hint)
	{
		return (RTC.OutPortBase.Publisher**)@new(_Count * 4);
	}

	internal static unsafe RTC.TimedOdometryRingBuffer.Element* NewBufferElements(uint _Count, int hint)
	{
		return (RTC.TimedOdometryRingBuffer.Element*)@new(_Count * 40);
	}

	internal static unsafe int AllocateInts(std.IntAllocator* allocator, uint _Count)
	{
		return (int)@new(_Count * 4);
	}

	internal static unsafe int AllocateProviders(std.ProviderAllocator* allocator, uint _Count)
	{
		return (int)@new(_Count * 4);
	}

	internal static unsafe void DeallocateInts(std.IntAllocator* allocator, int _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void DeallocateProviders(std.ProviderAllocator* allocator, int _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	// The elements own nothing, so destroying a range or one element frees nothing.
	internal static unsafe void DestroyBufferElementRange(RTC.TimedOdometryRingBuffer.Element* _First, RTC.TimedOdometryRingBuffer.Element* _Last, std.BufferAllocator* allocator)
	{
	}

	internal static unsafe void DestroyInts(std.IntVector* vector, int _First, int _Last)
	{
	}

	internal static unsafe void DestroyProviders(std.ProviderVector* vector, int _First, int _Last)
	{
	}

	internal static unsafe void DestroyElement(RTC.TimedOdometryRingBuffer.Element* _Ptr)
	{
	}

	internal static unsafe void ConstructElement(RTC.TimedOdometryRingBuffer.Element* _Ptr, RTC.TimedOdometryRingBuffer.Element* _Val)
	{
		*_Ptr = *_Val;
	}

	internal static unsafe void UninitializedFillElements(RTC.TimedOdometryRingBuffer.Element* _Ptr, uint _Count, RTC.TimedOdometryRingBuffer.Element* _Val, std.BufferAllocator* allocator)
	{
		for (uint i = 0; i < _Count; i++)
		{
			ConstructElement(_Ptr + i, _Val);
		}
	}

	internal static unsafe void UninitializedFillInts(int* _Ptr, uint _Count, int* _Val, std.IntAllocator* allocator)
	{
		for (uint i = 0; i < _Count; i++)
		{
			_Ptr[i] = *_Val;
		}
	}

	internal static unsafe void UninitializedFillProviders(RTC.InPortProvider** _Ptr, uint _Count, RTC.InPortProvider** _Val, std.ProviderAllocator* allocator)
	{
		UninitializedFillInts((int*)_Ptr, _Count, (int*)_Val, null);
	}

	internal static unsafe RTC.TimedOdometryRingBuffer.Element* UninitializedCopyElements(RTC.TimedOdometryRingBuffer.Element* _First, RTC.TimedOdometryRingBuffer.Element* _Last, RTC.TimedOdometryRingBuffer.Element* _Dest, std.BufferAllocator* allocator)
	{
		for (; _First != _Last; _First++, _Dest++)
		{
			ConstructElement(_Dest, _First);
		}
		return _Dest;
	}

	internal static unsafe RTC.TimedOdometryRingBuffer.Element* CheckedBase(RTC.TimedOdometryRingBuffer.Element** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Constructs the string from a C string, keeping its own copy of the bytes as they are.
	/// </summary>
	internal static unsafe std.basic_string* InitString(std.basic_string* str, sbyte* s)
	{
		int length = 0;
		while (s[length] != 0)
		{
			length++;
		}
		sbyte* c = (sbyte*)@new((uint)length + 1);
		Buffer.MemoryCopy(s, c, length, length);
		*(int*)str = (int)c;
		return str;
	}

	internal static unsafe sbyte* GetCString(std.basic_string* str)
	{
		return (sbyte*)*(int*)str;
	}

	// The stand-in containers hold no nodes, so their destructors free nothing.
	internal static unsafe void Destroy(std.ListBase* list)
	{
	}

	internal static unsafe void Destroy(std.ContainerBase* container)
	{
	}

	internal static unsafe void Destroy(std.FactoryTableABase* table)
	{
	}

	internal static unsafe void Destroy(std.FactoryTableBBase* table)
	{
	}

	internal static unsafe void Destroy(std.FactoryTableCBase* table)
	{
	}

	internal static unsafe void Destroy(std.FactoryTableDBase* table)
	{
	}

	internal static unsafe void Destroy(std.FactoryTableEBase* table)
	{
	}
}
