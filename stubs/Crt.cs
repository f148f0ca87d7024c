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
	[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dv {}
	// Vectors: +12 first, +16 last, +20 end of storage.
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct eh {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fa {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gl {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gm {}
	// Checked iterators: +0 container, +4 pointer.
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ga {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gi {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct he {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hg {}
	internal struct gj {}
	internal struct gk {}
	internal struct ep {}
	internal struct eq {}
	internal struct ez {}
	internal struct fe {}
	internal struct ff {}
	internal struct fg {}
	internal struct fj {}
	internal struct gu {}
	internal struct gv {}
	internal struct gw {}
	internal struct gx {}
	internal struct gz {}
	internal struct hb {}
	internal struct hd {}
	internal struct hf {}
	internal struct hh {}
	internal struct hj {}
	internal struct hl {}
	internal struct hn {}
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
		throw new ArgumentException("invalid parameter");
	}

	// Checked iterators: the container at +0, 0 for none.
	internal static unsafe void cea(std._Iterator_base_aux* it)
	{
		*(int*)it = 0;
	}

	internal static unsafe void ceb(std._Iterator_base_aux* it, std._Container_base_aux* container)
	{
		*(int*)it = (int)container;
	}

	internal static unsafe std._Container_base_aux* cec(std._Iterator_base_aux* it)
	{
		return (std._Container_base_aux*)*(int*)it;
	}

	internal static unsafe bool ced(std._Iterator_base_aux* it)
	{
		return *(int*)it != 0;
	}

	internal static unsafe bool cjb(std._Iterator_base_aux* it, std._Iterator_base_aux* other)
	{
		return *(int*)it == *(int*)other;
	}

	/// <summary>
	/// An iterator over a vector of 4-byte elements; the pointer must lie in [first, last].
	/// </summary>
	internal static unsafe void cxo(std.he* iterator, int _Ptr, std._Container_base_aux* _Pvector)
	{
		cea((std._Iterator_base_aux*)iterator);
		if (_Pvector == null || (uint)*(int*)((nint)_Pvector + 12) > (uint)_Ptr || (uint)_Ptr > (uint)*(int*)((nint)_Pvector + 16))
		{
			_invalid_parameter_noinfo();
		}
		ceb((std._Iterator_base_aux*)iterator, _Pvector);
		*(int*)((nint)iterator + 4) = _Ptr;
	}

	internal static unsafe void cxr(std.hg* iterator, int _Ptr, std._Container_base_aux* _Pvector)
	{
		cxo((std.he*)iterator, _Ptr, _Pvector);
	}

	internal static unsafe uint cgx(std.fa* vector)
	{
		return (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 40);
	}

	internal static unsafe uint cwb(std.gl* vector) => 1073741823u;

	internal static unsafe uint cwj(std.gm* vector) => 1073741823u;

	internal static void cog()
	{
		throw new InvalidOperationException("vector<T> too long");
	}

	internal static void coz() => cog();

	internal static void cwe() => cog();

	internal static void cwm() => cog();

	internal static unsafe RTC.OutPortBase.Publisher** cpu(uint _Count, int hint)
	{
		return (RTC.OutPortBase.Publisher**)@new(_Count * 4);
	}

	internal static unsafe RTC.ej.ek* cqb(uint _Count, int hint)
	{
		return (RTC.ej.ek*)@new(_Count * 40);
	}

	internal static unsafe int cwh(std.gu* allocator, uint _Count)
	{
		return (int)@new(_Count * 4);
	}

	internal static unsafe int cwp(std.gw* allocator, uint _Count)
	{
		return (int)@new(_Count * 4);
	}

	internal static unsafe void cwg(std.gu* allocator, int _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void cwo(std.gw* allocator, int _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	// The elements own nothing, so destroying a range or one element frees nothing.
	internal static unsafe void cpv(RTC.ej.ek* _First, RTC.ej.ek* _Last, std.fj* allocator)
	{
	}

	internal static unsafe void cwc(std.gl* vector, int _First, int _Last)
	{
	}

	internal static unsafe void cwk(std.gm* vector, int _First, int _Last)
	{
	}

	internal static unsafe void czq(RTC.ej.ek* _Ptr)
	{
	}

	internal static unsafe void czp(RTC.ej.ek* _Ptr, RTC.ej.ek* _Val)
	{
		*_Ptr = *_Val;
	}

	internal static unsafe void cqc(RTC.ej.ek* _Ptr, uint _Count, RTC.ej.ek* _Val, std.fj* allocator)
	{
		for (uint i = 0; i < _Count; i++)
		{
			czp(_Ptr + i, _Val);
		}
	}

	internal static unsafe void czu(int* _Ptr, uint _Count, int* _Val, std.gu* allocator)
	{
		for (uint i = 0; i < _Count; i++)
		{
			_Ptr[i] = *_Val;
		}
	}

	internal static unsafe void czv(RTC.InPortProvider** _Ptr, uint _Count, RTC.InPortProvider** _Val, std.gw* allocator)
	{
		czu((int*)_Ptr, _Count, (int*)_Val, null);
	}

	internal static unsafe RTC.ej.ek* cqj(RTC.ej.ek* _First, RTC.ej.ek* _Last, RTC.ej.ek* _Dest, std.fj* allocator)
	{
		for (; _First != _Last; _First++, _Dest++)
		{
			czp(_Dest, _First);
		}
		return _Dest;
	}

	internal static unsafe RTC.ej.ek* cqg(RTC.ej.ek** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Constructs the string from a C string, keeping its own copy of the bytes as they are.
	/// </summary>
	internal static unsafe std.dv* InitString(std.dv* str, sbyte* s)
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

	internal static unsafe sbyte* dmc(std.dv* str)
	{
		return (sbyte*)*(int*)str;
	}

	// The stand-in containers hold no nodes, so their destructors free nothing.
	internal static unsafe void cnv(std.ez* list)
	{
	}

	internal static unsafe void com(std.fg* container)
	{
	}

	internal static unsafe void cuc(std.hf* table)
	{
	}

	internal static unsafe void cum(std.hh* table)
	{
	}

	internal static unsafe void cuw(std.hj* table)
	{
	}

	internal static unsafe void cvi(std.hl* table)
	{
	}

	internal static unsafe void cvs(std.hn* table)
	{
	}
}
