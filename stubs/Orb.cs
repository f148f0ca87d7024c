// Stand-in for the CORBA ORB (omniORB): typecodes, the Any, the marshalling stream, object
// references and the servant bases, with the members that this program calls.
using System;
using System.Runtime.InteropServices;
using CORBA;

namespace CORBA
{
	// Any: +0 its typecode, +4 the stream it was received in, +8 its value once extracted.
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Any {}
	// A typecode is a native block holding its repository id as a C string.
	internal struct TypeCode {}
}

namespace PortableServer
{
	internal struct ServantBase {}
}

// Stream: +0 buffer, +4 capacity, +8 bytes written, +12 bytes read.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cdrStream {}
// Object reference: +0 its reference count.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct omniObjRef {}
internal struct omniServant {}

internal partial class Module1
{
	/// <summary>
	/// The ORB's library version, a native int that the stub code's start-up reads.
	/// </summary>
	internal static unsafe readonly int* orbLibraryVersion = NewLibraryVersion(0x040200);

	static unsafe int* NewLibraryVersion(int version)
	{
		int* p = (int*)@new(4);
		*p = version;
		return p;
	}

	internal static unsafe CORBA.TypeCode* MakeTypeCode(string repositoryId)
	{
		return (CORBA.TypeCode*)NewCString(repositoryId);
	}

	internal static void _CORBA_bound_check_error()
	{
		throw new IndexOutOfRangeException("CORBA bound check error");
	}

	/// <summary>
	/// Returns room for n more bytes, aligned to n, growing the buffer as needed.
	/// </summary>
	static unsafe byte* StreamPut(cdrStream* s, int n)
	{
		int* words = (int*)s;
		int at = (words[2] + n - 1) & -n;
		if (at + n > words[1])
		{
			int capacity = Math.Max(64, (at + n) * 2);
			byte* buffer = (byte*)@new((uint)capacity);
			Buffer.MemoryCopy((void*)words[0], buffer, capacity, words[2]);
			delete((void*)words[0]);
			words[0] = (int)buffer;
			words[1] = capacity;
		}
		words[2] = at + n;
		return (byte*)words[0] + at;
	}

	/// <summary>
	/// Returns the next n bytes, aligned to n; reading past what was written throws.
	/// </summary>
	static unsafe byte* StreamGet(cdrStream* s, int n)
	{
		int* words = (int*)s;
		int at = (words[3] + n - 1) & -n;
		if (at + n > words[2])
		{
			throw new InvalidOperationException("CORBA MARSHAL: read past the end of the stream");
		}
		words[3] = at + n;
		return (byte*)words[0] + at;
	}

	internal static unsafe void PutLong(cdrStream* s, int v)
	{
		*(int*)StreamPut(s, 4) = v;
	}

	internal static unsafe int GetLong(cdrStream* s)
	{
		return *(int*)StreamGet(s, 4);
	}

	internal static unsafe void PutDouble(cdrStream* s, double v)
	{
		*(double*)StreamPut(s, 8) = v;
	}

	internal static unsafe double GetDouble(cdrStream* s)
	{
		return *(double*)StreamGet(s, 8);
	}

	/// <summary>
	/// False when the Any holds another type. Otherwise the value, unmarshalled from the Any's
	/// stream on the first call and kept in the Any for later calls, goes to *value.
	/// </summary>
	internal static unsafe bool PR_extract(Any* a, CORBA.TypeCode* tc, delegate*<cdrStream*, void**, void> unmarshal, delegate*<cdrStream*, void*, void> marshal, delegate*<void*, void> destructor, void** value)
	{
		int* words = (int*)a;
		sbyte* id = (sbyte*)words[0], want = (sbyte*)tc;
		for (; *id == *want; id++, want++)
		{
			if (*id == 0)
			{
				if (words[2] == 0)
				{
					void* v = null;
					unmarshal((cdrStream*)words[1], &v);
					words[2] = (int)v;
				}
				*(int*)value = words[2];
				return true;
			}
		}
		return false;
	}

	// An object reference is written as its address, 0 for nil.
	internal static unsafe void MarshalObjRef(omniObjRef* p, cdrStream* s)
	{
		PutLong(s, (int)p);
	}

	internal static unsafe omniObjRef* UnmarshalObjRef(sbyte* repoId, cdrStream* s)
	{
		return DuplicateObjRef((omniObjRef*)GetLong(s));
	}

	internal static unsafe omniObjRef* DuplicateObjRef(omniObjRef* p)
	{
		if (p != null)
		{
			++*(int*)p;
		}
		return p;
	}

	internal static unsafe void ReleaseObjRef(omniObjRef* p)
	{
		if (--*(int*)p == 0)
		{
			delete(p);
		}
	}

	// The servant bases hold nothing to free.
	internal static unsafe void Destroy(omniServant* servant)
	{
	}

	internal static unsafe void Destroy(PortableServer.ServantBase* servant)
	{
	}
}
