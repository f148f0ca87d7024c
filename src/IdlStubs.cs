/*
 * Encodes, decodes, allocates and frees the RTC data types and the two interface references, and
 * extracts each type from a CORBA Any. Flat structs, which are only longs and doubles, go field by
 * field through MarshalLongs and MarshalDoubles. Sequence-bearing structs write their element
 * count and then each element; on the way back a SetXSeqLength call sizes the buffer before the
 * elements are read into it. Every sequence here starts from the same layout: capacity at byte 0,
 * length at 4, ownership flag at 8, bound flag at 9 and buffer address at 12. GrowSequence,
 * SetSequenceLength, CopySequence and the Destroy methods all rely on that layout. The static
 * constructor builds the typecodes that every Extract method passes to PR_extract, and pointers
 * travel as 32-bit ints throughout.
 */
using CORBA;

internal partial class Module1
{
	/// <summary>
	/// The servant argument is not read; every LRFInfo servant gets the one id string built in the
	/// static constructor, the same string UnmarshalLRFInfo checks references against.
	/// </summary>
	internal unsafe static sbyte* GetLRFInfoRepositoryId(_impl_LRFInfo *servant)
	{
		return lrfInfoRepositoryId;
	}
	/// <summary>
	/// Tears down a servant block by calling a destroyer at a fixed offset for each part: the
	/// skeleton part at 8, the servant base at 48, the implementation part at 36, and last the
	/// omniServant part, which also sits at 8. The skeleton and implementation destroyers are
	/// empty, so only the two Destroy calls do work. The block's own memory is not freed here.
	/// </summary>
	internal unsafe static void DestroyCameraInfoServant(POA_CameraInfo *servant)
	{
		DestroyCameraInfoSkeleton((POA_CameraInfo*)((int)servant + 8));
		Destroy((PortableServer.ServantBase*)((int)servant + 48));
		DestroyCameraInfoImpl((_impl_CameraInfo*)((int)servant + 36));
		Destroy((omniServant*)((int)servant + 8));
	}
	/// <summary>
	/// Same four steps and the same offsets as DestroyCameraInfoServant, applied to an LRFInfo
	/// servant; a layout change to one servant type has to be checked against both.
	/// </summary>
	internal unsafe static void DestroyLRFInfoServant(POA_LRFInfo *servant)
	{
		DestroyLRFInfoSkeleton((POA_LRFInfo*)((int)servant + 8));
		Destroy((PortableServer.ServantBase*)((int)servant + 48));
		DestroyLRFInfoImpl((_impl_LRFInfo*)((int)servant + 36));
		Destroy((omniServant*)((int)servant + 8));
	}
	/// <summary>
	/// Dereferences libraryVersionAddress as an int, so the address must already be set; the static
	/// constructor assigns it on the line before calling this.
	/// </summary>
	internal unsafe static void ReadLibraryVersion()
	{
		libraryVersion= *((int*)libraryVersionAddress);
	}
	/// <summary>
	/// Copies only the pointer, so the _tc_ field and the made field name the same TypeCode object
	/// afterwards.
	/// </summary>
	internal unsafe static void CopyTimedVelocityTypeCode()
	{
		_tc_TimedVelocity= timedVelocityTypeCode;
	}
	/// <summary>
	/// Like every Copy method here, this must run after MakeTypeCode has filled the source field;
	/// an earlier call would publish null, the static field's default.
	/// </summary>
	internal unsafe static void CopyTimedOdometryTypeCode()
	{
		_tc_TimedOdometry= timedOdometryTypeCode;
	}
	internal unsafe static void CopyTimedObstacleTypeCode()
	{
		_tc_TimedObstacle= timedObstacleTypeCode;
	}
	internal unsafe static void CopyTimedMovingObstacleTypeCode()
	{
		_tc_TimedMovingObstacle= timedMovingObstacleTypeCode;
	}
	internal unsafe static void CopyTimedObstaclesTypeCode()
	{
		_tc_TimedObstacles= timedObstaclesTypeCode;
	}
	internal unsafe static void CopyTimedMovingObstaclesTypeCode()
	{
		_tc_TimedMovingObstacles= timedMovingObstaclesTypeCode;
	}
	internal unsafe static void CopyTimedPanTiltTypeCode()
	{
		_tc_TimedPanTilt= timedPanTiltTypeCode;
	}
	internal unsafe static void CopyTimedRollPitchYawTypeCode()
	{
		_tc_TimedRollPitchYaw= timedRollPitchYawTypeCode;
	}
	internal unsafe static void CopyTimedXYDoubleTypeCode()
	{
		_tc_TimedXYDouble= timedXYDoubleTypeCode;
	}
	internal unsafe static void CopyTimedXYZDoubleTypeCode()
	{
		_tc_TimedXYZDouble= timedXYZDoubleTypeCode;
	}
	internal unsafe static void CopyTimedXYLongTypeCode()
	{
		_tc_TimedXYLong= timedXYLongTypeCode;
	}
	internal unsafe static void CopyTimedXYZLongTypeCode()
	{
		_tc_TimedXYZLong= timedXYZLongTypeCode;
	}
	internal unsafe static void CopyXYDoubleTypeCode()
	{
		_tc_XYDouble= xyDoubleTypeCode;
	}
	internal unsafe static void CopyXYZDoubleTypeCode()
	{
		_tc_XYZDouble= xyzDoubleTypeCode;
	}
	internal unsafe static void CopyXYLongTypeCode()
	{
		_tc_XYLong= xyLongTypeCode;
	}
	internal unsafe static void CopyXYZLongTypeCode()
	{
		_tc_XYZLong= xyzLongTypeCode;
	}
	internal unsafe static void CopyTimedXYZDoubleSeqTypeCode()
	{
		_tc_TimedXYZDoubleSeq= timedXYZDoubleSeqTypeCode;
	}
	internal unsafe static void CopyTimedXYZLongSeqTypeCode()
	{
		_tc_TimedXYZLongSeq= timedXYZLongSeqTypeCode;
	}
	internal unsafe static void CopyTimedXYDoubleSeqTypeCode()
	{
		_tc_TimedXYDoubleSeq= timedXYDoubleSeqTypeCode;
	}
	internal unsafe static void CopyTimedXYLongSeqTypeCode()
	{
		_tc_TimedXYLongSeq= timedXYLongSeqTypeCode;
	}
	/// <summary>
	/// Adapter with the untyped (stream, value) shape that PR_extract takes as a callback; it casts
	/// the value back and calls the typed Marshal overload, which writes two longs and then two
	/// doubles.
	/// </summary>
	internal unsafe static void MarshalTimedVelocity(cdrStream *_s, void *_v)
	{
		RTC.TimedVelocity *p= (RTC.TimedVelocity*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocates a block the size of the struct, fills every field from the stream and stores the
	/// block's address into *_v through an int slot. No Init step is needed because Unmarshal
	/// overwrites every field of this flat struct. FreeTimedVelocity is the matching release.
	/// </summary>
	internal unsafe static void UnmarshalTimedVelocity(cdrStream *_s, void **_v)
	{
		RTC.TimedVelocity *_p= (RTC.TimedVelocity*)@new((uint)sizeof(RTC.TimedVelocity));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	/// <summary>
	/// The struct owns no buffers, so freeing its one block is all the cleanup;
	/// ExtractTimedVelocity hands this to PR_extract as the free callback.
	/// </summary>
	internal unsafe static void FreeTimedVelocity(void *_v)
	{
		RTC.TimedVelocity *_p= (RTC.TimedVelocity*)_v;
		delete(_p);
	}
	/// <summary>
	/// The U1 attribute marshals the bool as a single byte for native callers; the work happens in
	/// ExtractTimedVelocity.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedVelocity **_sp)
	{
		return ExtractTimedVelocity(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedOdometry encoder: two header longs, then three doubles.
	/// </summary>
	internal unsafe static void MarshalTimedOdometry(cdrStream *_s, void *_v)
	{
		RTC.TimedOdometry *p= (RTC.TimedOdometry*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocate, decode every field and hand back the address; the layout is flat, so the struct
	/// needs no initialisation first.
	/// </summary>
	internal unsafe static void UnmarshalTimedOdometry(cdrStream *_s, void **_v)
	{
		RTC.TimedOdometry *_p= (RTC.TimedOdometry*)@new((uint)sizeof(RTC.TimedOdometry));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	/// <summary>
	/// A single delete is enough because the struct holds no pointers of its own.
	/// </summary>
	internal unsafe static void FreeTimedOdometry(void *_v)
	{
		RTC.TimedOdometry *_p= (RTC.TimedOdometry*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedOdometry **_sp)
	{
		return ExtractTimedOdometry(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedObstacle encoder; this is also the per-element encoding used
	/// inside TimedObstacles.
	/// </summary>
	internal unsafe static void MarshalTimedObstacle(cdrStream *_s, void *_v)
	{
		RTC.TimedObstacle *p= (RTC.TimedObstacle*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocate and decode a flat TimedObstacle, storing its address in *_v.
	/// </summary>
	internal unsafe static void UnmarshalTimedObstacle(cdrStream *_s, void **_v)
	{
		RTC.TimedObstacle *_p= (RTC.TimedObstacle*)@new((uint)sizeof(RTC.TimedObstacle));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedObstacle(void *_v)
	{
		RTC.TimedObstacle *_p= (RTC.TimedObstacle*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedObstacle **_sp)
	{
		return ExtractTimedObstacle(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedMovingObstacle encoder, which writes two longs and five doubles.
	/// </summary>
	internal unsafe static void MarshalTimedMovingObstacle(cdrStream *_s, void *_v)
	{
		RTC.TimedMovingObstacle *p= (RTC.TimedMovingObstacle*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocate and decode a flat TimedMovingObstacle; all seven fields are overwritten, so no Init
	/// is required.
	/// </summary>
	internal unsafe static void UnmarshalTimedMovingObstacle(cdrStream *_s, void **_v)
	{
		RTC.TimedMovingObstacle *_p= (RTC.TimedMovingObstacle*)@new((uint)sizeof(RTC.TimedMovingObstacle));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedMovingObstacle(void *_v)
	{
		RTC.TimedMovingObstacle *_p= (RTC.TimedMovingObstacle*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedMovingObstacle **_sp)
	{
		return ExtractTimedMovingObstacle(_a, _sp);
	}
	/// <summary>
	/// Callback for the sequence-bearing type. Unlike the flat types, its decode partner
	/// UnmarshalTimedObstacles must run InitTimedObstacles before filling the value.
	/// </summary>
	internal unsafe static void MarshalTimedObstacles(cdrStream *_s, void *_v)
	{
		RTC.TimedObstacles *p= (RTC.TimedObstacles*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Sets up only the embedded sequence at offset 8, leaving it empty, owning, unbounded and
	/// without a buffer. The two header longs at 0 and 4 stay as the allocator left them, because
	/// Unmarshal overwrites them. This must run before Unmarshal, whose length step reads the
	/// capacity and buffer fields.
	/// </summary>
	internal unsafe static RTC.TimedObstacles* InitTimedObstacles(RTC.TimedObstacles *self)
	{
		InitUnboundedTimedObstacleSeq((UnboundedTimedObstacleSeq*)((int)self + 8));
		return self;
	}
	/// <summary>
	/// A null value is skipped; otherwise DeleteTimedObstacles frees the element buffer and then
	/// the struct block.
	/// </summary>
	internal unsafe static void FreeTimedObstacles(void *_v)
	{
		RTC.TimedObstacles *self= (RTC.TimedObstacles*)_v;
		if (self != null)
		{
			DeleteTimedObstacles(self, 1);
		}
	}
	/// <summary>
	/// Runs the destroyer, then frees the struct itself only when bit 0 of doDelete is set;
	/// FreeTimedObstacles passes 1. The return value is self in both cases, so after a freeing call
	/// it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DeleteTimedObstacles(RTC.TimedObstacles *self, uint doDelete)
	{
		DestroyTimedObstacles(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	/// <summary>
	/// The sequence sits at offset 8, after the two header longs. Destroying it frees the buffer
	/// only when the sequence owns it.
	/// </summary>
	internal unsafe static void DestroyTimedObstacles(RTC.TimedObstacles *self)
	{
		DestroyUnboundedTimedObstacleSeq((UnboundedTimedObstacleSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedObstacles **_sp)
	{
		return ExtractTimedObstacles(_a, _sp);
	}
	/// <summary>
	/// Same set of helpers as the TimedObstacles group, over a sequence of TimedMovingObstacle
	/// elements.
	/// </summary>
	internal unsafe static void MarshalTimedMovingObstacles(cdrStream *_s, void *_v)
	{
		RTC.TimedMovingObstacles *p= (RTC.TimedMovingObstacles*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Initialises the embedded sequence at offset 8 to the empty owning state; this must happen
	/// before decoding.
	/// </summary>
	internal unsafe static RTC.TimedMovingObstacles* InitTimedMovingObstacles(RTC.TimedMovingObstacles *self)
	{
		InitUnboundedTimedMovingObstacleSeq((UnboundedTimedMovingObstacleSeq*)((int)self + 8));
		return self;
	}
	internal unsafe static void FreeTimedMovingObstacles(void *_v)
	{
		RTC.TimedMovingObstacles *self= (RTC.TimedMovingObstacles*)_v;
		if (self != null)
		{
			DeleteTimedMovingObstacles(self, 1);
		}
	}
	/// <summary>
	/// Destroys the sequence first, then frees the block when bit 0 is set, so the buffer is never
	/// orphaned by freeing the struct first.
	/// </summary>
	internal unsafe static void* DeleteTimedMovingObstacles(RTC.TimedMovingObstacles *self, uint doDelete)
	{
		DestroyTimedMovingObstacles(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	internal unsafe static void DestroyTimedMovingObstacles(RTC.TimedMovingObstacles *self)
	{
		DestroyUnboundedTimedMovingObstacleSeq((UnboundedTimedMovingObstacleSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedMovingObstacles **_sp)
	{
		return ExtractTimedMovingObstacles(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedPanTilt encoder: two longs, then two doubles.
	/// </summary>
	internal unsafe static void MarshalTimedPanTilt(cdrStream *_s, void *_v)
	{
		RTC.TimedPanTilt *p= (RTC.TimedPanTilt*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocate and decode a flat TimedPanTilt.
	/// </summary>
	internal unsafe static void UnmarshalTimedPanTilt(cdrStream *_s, void **_v)
	{
		RTC.TimedPanTilt *_p= (RTC.TimedPanTilt*)@new((uint)sizeof(RTC.TimedPanTilt));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedPanTilt(void *_v)
	{
		RTC.TimedPanTilt *_p= (RTC.TimedPanTilt*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedPanTilt **_sp)
	{
		return ExtractTimedPanTilt(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedRollPitchYaw encoder: two longs, then three doubles.
	/// </summary>
	internal unsafe static void MarshalTimedRollPitchYaw(cdrStream *_s, void *_v)
	{
		RTC.TimedRollPitchYaw *p= (RTC.TimedRollPitchYaw*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Allocate and decode a flat TimedRollPitchYaw.
	/// </summary>
	internal unsafe static void UnmarshalTimedRollPitchYaw(cdrStream *_s, void **_v)
	{
		RTC.TimedRollPitchYaw *_p= (RTC.TimedRollPitchYaw*)@new((uint)sizeof(RTC.TimedRollPitchYaw));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedRollPitchYaw(void *_v)
	{
		RTC.TimedRollPitchYaw *_p= (RTC.TimedRollPitchYaw*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedRollPitchYaw **_sp)
	{
		return ExtractTimedRollPitchYaw(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedXYDouble encoder: two longs, then two doubles.
	/// </summary>
	internal unsafe static void MarshalTimedXYDouble(cdrStream *_s, void *_v)
	{
		RTC.TimedXYDouble *p= (RTC.TimedXYDouble*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalTimedXYDouble(cdrStream *_s, void **_v)
	{
		RTC.TimedXYDouble *_p= (RTC.TimedXYDouble*)@new((uint)sizeof(RTC.TimedXYDouble));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedXYDouble(void *_v)
	{
		RTC.TimedXYDouble *_p= (RTC.TimedXYDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYDouble **_sp)
	{
		return ExtractTimedXYDouble(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedXYZDouble encoder: two longs, then three doubles.
	/// </summary>
	internal unsafe static void MarshalTimedXYZDouble(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZDouble *p= (RTC.TimedXYZDouble*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalTimedXYZDouble(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZDouble *_p= (RTC.TimedXYZDouble*)@new((uint)sizeof(RTC.TimedXYZDouble));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedXYZDouble(void *_v)
	{
		RTC.TimedXYZDouble *_p= (RTC.TimedXYZDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYZDouble **_sp)
	{
		return ExtractTimedXYZDouble(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedXYLong encoder, which writes four longs and no doubles.
	/// </summary>
	internal unsafe static void MarshalTimedXYLong(cdrStream *_s, void *_v)
	{
		RTC.TimedXYLong *p= (RTC.TimedXYLong*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalTimedXYLong(cdrStream *_s, void **_v)
	{
		RTC.TimedXYLong *_p= (RTC.TimedXYLong*)@new((uint)sizeof(RTC.TimedXYLong));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedXYLong(void *_v)
	{
		RTC.TimedXYLong *_p= (RTC.TimedXYLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYLong **_sp)
	{
		return ExtractTimedXYLong(_a, _sp);
	}
	/// <summary>
	/// Callback form of the TimedXYZLong encoder, which writes five longs.
	/// </summary>
	internal unsafe static void MarshalTimedXYZLong(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZLong *p= (RTC.TimedXYZLong*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalTimedXYZLong(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZLong *_p= (RTC.TimedXYZLong*)@new((uint)sizeof(RTC.TimedXYZLong));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeTimedXYZLong(void *_v)
	{
		RTC.TimedXYZLong *_p= (RTC.TimedXYZLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYZLong **_sp)
	{
		return ExtractTimedXYZLong(_a, _sp);
	}
	/// <summary>
	/// Callback form of the XYDouble encoder; this type has no time header and is also the element
	/// type of TimedXYDoubleSeq.
	/// </summary>
	internal unsafe static void MarshalXYDouble(cdrStream *_s, void *_v)
	{
		RTC.XYDouble *p= (RTC.XYDouble*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalXYDouble(cdrStream *_s, void **_v)
	{
		RTC.XYDouble *_p= (RTC.XYDouble*)@new((uint)sizeof(RTC.XYDouble));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeXYDouble(void *_v)
	{
		RTC.XYDouble *_p= (RTC.XYDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.XYDouble **_sp)
	{
		return ExtractXYDouble(_a, _sp);
	}
	/// <summary>
	/// Callback form of the XYZDouble encoder; it also supplies the element encoding for
	/// TimedXYZDoubleSeq.
	/// </summary>
	internal unsafe static void MarshalXYZDouble(cdrStream *_s, void *_v)
	{
		RTC.XYZDouble *p= (RTC.XYZDouble*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalXYZDouble(cdrStream *_s, void **_v)
	{
		RTC.XYZDouble *_p= (RTC.XYZDouble*)@new((uint)sizeof(RTC.XYZDouble));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeXYZDouble(void *_v)
	{
		RTC.XYZDouble *_p= (RTC.XYZDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.XYZDouble **_sp)
	{
		return ExtractXYZDouble(_a, _sp);
	}
	/// <summary>
	/// Callback form of the XYLong encoder, which writes two longs from offset 0.
	/// </summary>
	internal unsafe static void MarshalXYLong(cdrStream *_s, void *_v)
	{
		RTC.XYLong *p= (RTC.XYLong*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalXYLong(cdrStream *_s, void **_v)
	{
		RTC.XYLong *_p= (RTC.XYLong*)@new((uint)sizeof(RTC.XYLong));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeXYLong(void *_v)
	{
		RTC.XYLong *_p= (RTC.XYLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.XYLong **_sp)
	{
		return ExtractXYLong(_a, _sp);
	}
	/// <summary>
	/// Callback form of the XYZLong encoder, which writes three longs from offset 0.
	/// </summary>
	internal unsafe static void MarshalXYZLong(cdrStream *_s, void *_v)
	{
		RTC.XYZLong *p= (RTC.XYZLong*)_v;
		Marshal(p, _s);
	}
	internal unsafe static void UnmarshalXYZLong(cdrStream *_s, void **_v)
	{
		RTC.XYZLong *_p= (RTC.XYZLong*)@new((uint)sizeof(RTC.XYZLong));
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void FreeXYZLong(void *_v)
	{
		RTC.XYZLong *_p= (RTC.XYZLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.XYZLong **_sp)
	{
		return ExtractXYZLong(_a, _sp);
	}
	/// <summary>
	/// Callback for a timed sequence of XYZDouble; decoding goes through
	/// UnmarshalTimedXYZDoubleSeq, which initialises first.
	/// </summary>
	internal unsafe static void MarshalTimedXYZDoubleSeq(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZDoubleSeq *p= (RTC.TimedXYZDoubleSeq*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Initialises the coordinate sequence at offset 8 to the empty owning state; the header longs
	/// are left for Unmarshal to fill.
	/// </summary>
	internal unsafe static RTC.TimedXYZDoubleSeq* InitTimedXYZDoubleSeq(RTC.TimedXYZDoubleSeq *self)
	{
		InitUnboundedXYZDoubleSeq((UnboundedXYZDoubleSeq*)((int)self + 8));
		return self;
	}
	/// <summary>
	/// A null value is skipped; otherwise the buffer is released and then the block.
	/// </summary>
	internal unsafe static void FreeTimedXYZDoubleSeq(void *_v)
	{
		RTC.TimedXYZDoubleSeq *self= (RTC.TimedXYZDoubleSeq*)_v;
		if (self != null)
		{
			DeleteTimedXYZDoubleSeq(self, 1);
		}
	}
	/// <summary>
	/// Destroy, then optionally free, as in DeleteTimedObstacles; the returned pointer is self
	/// either way.
	/// </summary>
	internal unsafe static void* DeleteTimedXYZDoubleSeq(RTC.TimedXYZDoubleSeq *self, uint doDelete)
	{
		DestroyTimedXYZDoubleSeq(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	/// <summary>
	/// The sequence is at offset 8, so its buffer address lives at byte 20 of the struct.
	/// </summary>
	internal unsafe static void DestroyTimedXYZDoubleSeq(RTC.TimedXYZDoubleSeq *self)
	{
		DestroyUnboundedXYZDoubleSeq((UnboundedXYZDoubleSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYZDoubleSeq **_sp)
	{
		return ExtractTimedXYZDoubleSeq(_a, _sp);
	}
	/// <summary>
	/// Callback for a timed sequence of XYZLong.
	/// </summary>
	internal unsafe static void MarshalTimedXYZLongSeq(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZLongSeq *p= (RTC.TimedXYZLongSeq*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Empties the embedded XYZLong sequence at offset 8 before any length is set.
	/// </summary>
	internal unsafe static RTC.TimedXYZLongSeq* InitTimedXYZLongSeq(RTC.TimedXYZLongSeq *self)
	{
		InitUnboundedXYZLongSeq((UnboundedXYZLongSeq*)((int)self + 8));
		return self;
	}
	internal unsafe static void FreeTimedXYZLongSeq(void *_v)
	{
		RTC.TimedXYZLongSeq *self= (RTC.TimedXYZLongSeq*)_v;
		if (self != null)
		{
			DeleteTimedXYZLongSeq(self, 1);
		}
	}
	/// <summary>
	/// Bit 0 of doDelete selects whether the struct block is freed after its contents.
	/// </summary>
	internal unsafe static void* DeleteTimedXYZLongSeq(RTC.TimedXYZLongSeq *self, uint doDelete)
	{
		DestroyTimedXYZLongSeq(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	internal unsafe static void DestroyTimedXYZLongSeq(RTC.TimedXYZLongSeq *self)
	{
		DestroyUnboundedXYZLongSeq((UnboundedXYZLongSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYZLongSeq **_sp)
	{
		return ExtractTimedXYZLongSeq(_a, _sp);
	}
	/// <summary>
	/// Callback for a timed sequence of XYDouble.
	/// </summary>
	internal unsafe static void MarshalTimedXYDoubleSeq(cdrStream *_s, void *_v)
	{
		RTC.TimedXYDoubleSeq *p= (RTC.TimedXYDoubleSeq*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Empties the embedded XYDouble sequence at offset 8.
	/// </summary>
	internal unsafe static RTC.TimedXYDoubleSeq* InitTimedXYDoubleSeq(RTC.TimedXYDoubleSeq *self)
	{
		InitUnboundedXYDoubleSeq((UnboundedXYDoubleSeq*)((int)self + 8));
		return self;
	}
	internal unsafe static void FreeTimedXYDoubleSeq(void *_v)
	{
		RTC.TimedXYDoubleSeq *self= (RTC.TimedXYDoubleSeq*)_v;
		if (self != null)
		{
			DeleteTimedXYDoubleSeq(self, 1);
		}
	}
	/// <summary>
	/// Contents are destroyed before the optional free of the block.
	/// </summary>
	internal unsafe static void* DeleteTimedXYDoubleSeq(RTC.TimedXYDoubleSeq *self, uint doDelete)
	{
		DestroyTimedXYDoubleSeq(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	internal unsafe static void DestroyTimedXYDoubleSeq(RTC.TimedXYDoubleSeq *self)
	{
		DestroyUnboundedXYDoubleSeq((UnboundedXYDoubleSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYDoubleSeq **_sp)
	{
		return ExtractTimedXYDoubleSeq(_a, _sp);
	}
	/// <summary>
	/// Callback for a timed sequence of XYLong.
	/// </summary>
	internal unsafe static void MarshalTimedXYLongSeq(cdrStream *_s, void *_v)
	{
		RTC.TimedXYLongSeq *p= (RTC.TimedXYLongSeq*)_v;
		Marshal(p, _s);
	}
	/// <summary>
	/// Empties the embedded XYLong sequence at offset 8.
	/// </summary>
	internal unsafe static RTC.TimedXYLongSeq* InitTimedXYLongSeq(RTC.TimedXYLongSeq *self)
	{
		InitUnboundedXYLongSeq((UnboundedXYLongSeq*)((int)self + 8));
		return self;
	}
	internal unsafe static void FreeTimedXYLongSeq(void *_v)
	{
		RTC.TimedXYLongSeq *self= (RTC.TimedXYLongSeq*)_v;
		if (self != null)
		{
			DeleteTimedXYLongSeq(self, 1);
		}
	}
	/// <summary>
	/// Contents are destroyed before the optional free of the block.
	/// </summary>
	internal unsafe static void* DeleteTimedXYLongSeq(RTC.TimedXYLongSeq *self, uint doDelete)
	{
		DestroyTimedXYLongSeq(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	internal unsafe static void DestroyTimedXYLongSeq(RTC.TimedXYLongSeq *self)
	{
		DestroyUnboundedXYLongSeq((UnboundedXYLongSeq*)((int)self + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool Extract(Any *_a, RTC.TimedXYLongSeq **_sp)
	{
		return ExtractTimedXYLongSeq(_a, _sp);
	}
	/// <summary>
	/// For an interface type the value is the object reference itself, not a struct, and
	/// MarshalObjRef writes it whole.
	/// </summary>
	internal unsafe static void MarshalCameraInfo(cdrStream *_s, void *_v)
	{
		omniObjRef *objRef= (omniObjRef*)_v;
		MarshalObjRef(objRef, _s);
	}
	/// <summary>
	/// Decodes a reference checked against the CameraInfo repository id and stores its address in
	/// *_v.
	/// </summary>
	internal unsafe static void UnmarshalCameraInfo(cdrStream *_s, void **_v)
	{
		omniObjRef *objRef= UnmarshalObjRef(cameraInfoRepositoryId, _s);
		*((int*)_v)= (int)objRef;
	}
	/// <summary>
	/// Releases the reference held by a decoded value; a null reference is skipped.
	/// </summary>
	internal unsafe static void FreeCameraInfo(void *_v)
	{
		omniObjRef *objRef= (omniObjRef*)_v;
		if (objRef != null)
		{
			ReleaseObjRef(objRef);
		}
	}
	/// <summary>
	/// Same encoding as MarshalCameraInfo; the reference type is checked only when decoding.
	/// </summary>
	internal unsafe static void MarshalLRFInfo(cdrStream *_s, void *_v)
	{
		omniObjRef *objRef= (omniObjRef*)_v;
		MarshalObjRef(objRef, _s);
	}
	internal unsafe static void UnmarshalLRFInfo(cdrStream *_s, void **_v)
	{
		// This reads a reference the same way as above, but against the type descriptor returned
		// by GetLRFInfoRepositoryId.
		omniObjRef *objRef= UnmarshalObjRef(lrfInfoRepositoryId, _s);
		*((int*)_v)= (int)objRef;
	}
	/// <summary>
	/// Same release rule as FreeCameraInfo.
	/// </summary>
	internal unsafe static void FreeLRFInfo(void *_v)
	{
		omniObjRef *objRef= (omniObjRef*)_v;
		if (objRef != null)
		{
			ReleaseObjRef(objRef);
		}
	}
	/// <summary>
	/// Each wrapper type shares its memory with the inner sequence at offset 0, so init is a cast
	/// and a forward. For doubles the chain runs through InitFixedSizeDoubleSeq down to
	/// InitDoubleSeq.
	/// </summary>
	internal unsafe static UnboundedDoubleSeq* InitUnboundedDoubleSeq(UnboundedDoubleSeq *self)
	{
		InitFixedSizeDoubleSeq((FixedSizeDoubleSeq*)self);
		return self;
	}
	/// <summary>
	/// Forwards to the one-argument InitTimedObstacleSeq, which gives an empty, owning, unbounded
	/// sequence.
	/// </summary>
	internal unsafe static UnboundedTimedObstacleSeq* InitUnboundedTimedObstacleSeq(UnboundedTimedObstacleSeq *self)
	{
		InitTimedObstacleSeq((TimedObstacleSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form: forwards to the two-argument InitTimedObstacleSeq, which copies the elements of s
	/// into a buffer that self owns.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedTimedObstacleSeq* InitUnboundedTimedObstacleSeq(UnboundedTimedObstacleSeq *self, UnboundedTimedObstacleSeq *s)
	{
		InitTimedObstacleSeq((TimedObstacleSeq*)self, (TimedObstacleSeq*)s);
		return self;
	}
	/// <summary>
	/// Forwards to DestroyTimedObstacleSeq on the same memory.
	/// </summary>
	internal unsafe static void DestroyUnboundedTimedObstacleSeq(UnboundedTimedObstacleSeq *self)
	{
		DestroyTimedObstacleSeq((TimedObstacleSeq*)self);
	}
	/// <summary>
	/// Forwards to the empty-state init of the moving-obstacle sequence.
	/// </summary>
	internal unsafe static UnboundedTimedMovingObstacleSeq* InitUnboundedTimedMovingObstacleSeq(UnboundedTimedMovingObstacleSeq *self)
	{
		InitTimedMovingObstacleSeq((TimedMovingObstacleSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form, forwarding to CopySequence through InitTimedMovingObstacleSeq.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedTimedMovingObstacleSeq* InitUnboundedTimedMovingObstacleSeq(UnboundedTimedMovingObstacleSeq *self, UnboundedTimedMovingObstacleSeq *s)
	{
		InitTimedMovingObstacleSeq((TimedMovingObstacleSeq*)self, (TimedMovingObstacleSeq*)s);
		return self;
	}
	internal unsafe static void DestroyUnboundedTimedMovingObstacleSeq(UnboundedTimedMovingObstacleSeq *self)
	{
		DestroyTimedMovingObstacleSeq((TimedMovingObstacleSeq*)self);
	}
	/// <summary>
	/// Empty-state init for the XYZDouble wrapper.
	/// </summary>
	internal unsafe static UnboundedXYZDoubleSeq* InitUnboundedXYZDoubleSeq(UnboundedXYZDoubleSeq *self)
	{
		InitXYZDoubleSeq((XYZDoubleSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form for the XYZDouble wrapper.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedXYZDoubleSeq* InitUnboundedXYZDoubleSeq(UnboundedXYZDoubleSeq *self, UnboundedXYZDoubleSeq *s)
	{
		InitXYZDoubleSeq((XYZDoubleSeq*)self, (XYZDoubleSeq*)s);
		return self;
	}
	internal unsafe static void DestroyUnboundedXYZDoubleSeq(UnboundedXYZDoubleSeq *self)
	{
		DestroyXYZDoubleSeq((XYZDoubleSeq*)self);
	}
	/// <summary>
	/// Empty-state init for the XYZLong wrapper.
	/// </summary>
	internal unsafe static UnboundedXYZLongSeq* InitUnboundedXYZLongSeq(UnboundedXYZLongSeq *self)
	{
		InitXYZLongSeq((XYZLongSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form for the XYZLong wrapper.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedXYZLongSeq* InitUnboundedXYZLongSeq(UnboundedXYZLongSeq *self, UnboundedXYZLongSeq *s)
	{
		InitXYZLongSeq((XYZLongSeq*)self, (XYZLongSeq*)s);
		return self;
	}
	internal unsafe static void DestroyUnboundedXYZLongSeq(UnboundedXYZLongSeq *self)
	{
		DestroyXYZLongSeq((XYZLongSeq*)self);
	}
	/// <summary>
	/// Empty-state init for the XYDouble wrapper.
	/// </summary>
	internal unsafe static UnboundedXYDoubleSeq* InitUnboundedXYDoubleSeq(UnboundedXYDoubleSeq *self)
	{
		InitXYDoubleSeq((XYDoubleSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form for the XYDouble wrapper.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedXYDoubleSeq* InitUnboundedXYDoubleSeq(UnboundedXYDoubleSeq *self, UnboundedXYDoubleSeq *s)
	{
		InitXYDoubleSeq((XYDoubleSeq*)self, (XYDoubleSeq*)s);
		return self;
	}
	internal unsafe static void DestroyUnboundedXYDoubleSeq(UnboundedXYDoubleSeq *self)
	{
		DestroyXYDoubleSeq((XYDoubleSeq*)self);
	}
	/// <summary>
	/// Empty-state init for the XYLong wrapper.
	/// </summary>
	internal unsafe static UnboundedXYLongSeq* InitUnboundedXYLongSeq(UnboundedXYLongSeq *self)
	{
		InitXYLongSeq((XYLongSeq*)self);
		return self;
	}
	/// <summary>
	/// Copy form for the XYLong wrapper.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static UnboundedXYLongSeq* InitUnboundedXYLongSeq(UnboundedXYLongSeq *self, UnboundedXYLongSeq *s)
	{
		InitXYLongSeq((XYLongSeq*)self, (XYLongSeq*)s);
		return self;
	}
	internal unsafe static void DestroyUnboundedXYLongSeq(UnboundedXYLongSeq *self)
	{
		DestroyXYLongSeq((XYLongSeq*)self);
	}
	/// <summary>
	/// The holder is one int-sized slot holding a sequence address. Zero means it holds nothing,
	/// and Destroy and Assign rely on that to skip deletion.
	/// </summary>
	internal unsafe static TimedDoubleSeq_var* InitTimedDoubleSeqVar(TimedDoubleSeq_var *self)
	{
		*((int*)self)= 0;
		return self;
	}
	/// <summary>
	/// Deletes the held sequence, both its contents and its block, when the slot is non-zero. The
	/// slot itself is not cleared afterwards.
	/// </summary>
	internal unsafe static void DestroyTimedDoubleSeqVar(TimedDoubleSeq_var *self)
	{
		if (*((int*)self) != 0)
		{
			RTC.TimedDoubleSeq *oldSeq= (RTC.TimedDoubleSeq*)*((int*)self);
			if (oldSeq != null)
			{
				DeleteTimedDoubleSeq(oldSeq, 1);
			}
		}
	}
	/// <summary>
	/// Deletes whatever the holder had before storing p, so the holder owns p from then on.
	/// Example: holding A, Assign(B) deletes A and stores B; Assign(null) then deletes B and leaves
	/// the slot at zero.
	/// </summary>
	internal unsafe static TimedDoubleSeq_var* AssignTimedDoubleSeqVar(TimedDoubleSeq_var *self, RTC.TimedDoubleSeq *p)
	{
		if (*((int*)self) != 0)
		{
			RTC.TimedDoubleSeq *oldSeq= (RTC.TimedDoubleSeq*)*((int*)self);
			if (oldSeq != null)
			{
				DeleteTimedDoubleSeq(oldSeq, 1);
			}
		}
		*((int*)self)= (int)p;
		return self;
	}
	/// <summary>
	/// Both getters return the held address without giving up ownership; the holder will still
	/// delete it on Destroy or on the next Assign.
	/// </summary>
	internal unsafe static RTC.TimedDoubleSeq* GetTimedDoubleSeq(TimedDoubleSeq_var *self)
	{
		return (RTC.TimedDoubleSeq*)*((int*)self);
	}
	internal unsafe static RTC.TimedDoubleSeq* GetTimedDoubleSeqPointer(TimedDoubleSeq_var *self)
	{
		return (RTC.TimedDoubleSeq*)*((int*)self);
	}
	/// <summary>
	/// Destroys the contents, then frees the block only when bit 0 of doDelete is set; the holder
	/// always passes 1.
	/// </summary>
	internal unsafe static void* DeleteTimedDoubleSeq(RTC.TimedDoubleSeq *self, uint doDelete)
	{
		DestroyTimedDoubleSeq(self);
		if ((doDelete & 1) != 0)
		{
			delete(self);
		}
		return self;
	}
	/// <summary>
	/// The double sequence sits at offset 8, after the time header.
	/// </summary>
	internal unsafe static void DestroyTimedDoubleSeq(RTC.TimedDoubleSeq *self)
	{
		DestroyUnboundedDoubleSeq((UnboundedDoubleSeq*)((int)self + 8));
	}
	/// <summary>
	/// Forwards to InitDoubleSeq, whose fields match the common sequence layout.
	/// </summary>
	internal unsafe static FixedSizeDoubleSeq* InitFixedSizeDoubleSeq(FixedSizeDoubleSeq *self)
	{
		InitDoubleSeq((DoubleSeq*)self);
		return self;
	}
	/// <summary>
	/// Frees the element buffer only when the ownership byte at 8 is set and the buffer address at
	/// 12 is non-zero. It then clears the buffer address in every case, so a second call frees
	/// nothing. Capacity and length at 0 and 4 keep their old values.
	/// </summary>
	internal unsafe static void DestroyTimedObstacleSeq(TimedObstacleSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeTimedObstacleBuffer((RTC.TimedObstacle*)*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Writes the state every sequence starts from: capacity 0, length 0, owning, unbounded, no
	/// buffer. SetTimedObstacleSeqLength and GrowSequence read these fields, so freshly allocated
	/// memory must pass through here first.
	/// </summary>
	internal unsafe static TimedObstacleSeq* InitTimedObstacleSeq(TimedObstacleSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Same release rule as DestroyTimedObstacleSeq, for a moving-obstacle buffer.
	/// </summary>
	internal unsafe static void DestroyTimedMovingObstacleSeq(TimedMovingObstacleSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeTimedMovingObstacleBuffer((RTC.TimedMovingObstacle*)*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Same empty starting state as InitTimedObstacleSeq.
	/// </summary>
	internal unsafe static TimedMovingObstacleSeq* InitTimedMovingObstacleSeq(TimedMovingObstacleSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Besides the XYZDouble sequence, this also serves the plain double sequence through
	/// DestroyUnboundedDoubleSeq. The buffer address is passed on as an int.
	/// </summary>
	internal unsafe static void DestroyXYZDoubleSeq(XYZDoubleSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeXYZDoubleBuffer(*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Empty starting state for an XYZDouble sequence.
	/// </summary>
	internal unsafe static XYZDoubleSeq* InitXYZDoubleSeq(XYZDoubleSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Frees an owned XYZLong buffer and clears the buffer address.
	/// </summary>
	internal unsafe static void DestroyXYZLongSeq(XYZLongSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeXYZLongBuffer(*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Empty starting state for an XYZLong sequence.
	/// </summary>
	internal unsafe static XYZLongSeq* InitXYZLongSeq(XYZLongSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Frees an owned XYDouble buffer and clears the buffer address.
	/// </summary>
	internal unsafe static void DestroyXYDoubleSeq(XYDoubleSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeXYDoubleBuffer(*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Empty starting state for an XYDouble sequence.
	/// </summary>
	internal unsafe static XYDoubleSeq* InitXYDoubleSeq(XYDoubleSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Frees an owned XYLong buffer and clears the buffer address.
	/// </summary>
	internal unsafe static void DestroyXYLongSeq(XYLongSeq *self)
	{
		if (*((byte*)self + 8) != 0 && *((int*)((int)self + 12)) != 0)
		{
			FreeXYLongBuffer(*((int*)((int)self + 12)));
		}
		*((int*)((int)self + 12))= 0;
	}
	/// <summary>
	/// Empty starting state for an XYLong sequence.
	/// </summary>
	internal unsafe static XYLongSeq* InitXYLongSeq(XYLongSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Empty starting state for the double sequence, in the same layout as the others.
	/// </summary>
	internal unsafe static DoubleSeq* InitDoubleSeq(DoubleSeq *self)
	{
		*((int*)self)= 0;
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= 0;
		*((int*)((int)self + 12))= 0;
		return self;
	}
	/// <summary>
	/// Sets the element count, growing the buffer when needed. With capacity 4 and a buffer, len 6
	/// grows to 6, while len 3 keeps the buffer and only sets length 3. With capacity 10 and no
	/// buffer, len 3 allocates 10 slots, the larger of the two values. Length 0 never allocates,
	/// and the new length is stored last, after any growth.
	/// </summary>
	internal unsafe static void SetTimedObstacleSeqLength(TimedObstacleSeq *self, uint len)
	{
		// A bounded sequence, marked by byte 9, may not exceed its capacity; such a request is
		// passed to _CORBA_bound_check_error before anything else happens.
		if (*((byte*)self + 9) != 0 && len > (uint)*((int*)self))
		{
			_CORBA_bound_check_error();
		}
		if (len != 0)
		{
			// Growth happens when there is no buffer yet or the request is larger than the
			// capacity. Shrinking keeps the old buffer, including the slots past the new length.
			if (*((int*)((int)self + 12)) == 0 || len > (uint)*((int*)self))
			{
				uint      max;
				if (len > (uint)*((int*)self))
				{
					max= len;
				}
				else
				{
					max= (uint)*((int*)self);
				}
				GrowTimedObstacleSeq(self, max);
			}
		}
		*((int*)((int)self + 4))= (int)len;
	}
	/// <summary>
	/// Frees a buffer of TimedObstacle elements; null is skipped.
	/// </summary>
	internal unsafe static void FreeTimedObstacleBuffer(RTC.TimedObstacle *b)
	{
		if (b != null)
		{
			delete(b);
		}
	}
	/// <summary>
	/// Same rule as SetTimedObstacleSeqLength, growing by the TimedMovingObstacle element size.
	/// </summary>
	internal unsafe static void SetTimedMovingObstacleSeqLength(TimedMovingObstacleSeq *self, uint len)
	{
		if (*((byte*)self + 9) != 0 && len > (uint)*((int*)self))
		{
			_CORBA_bound_check_error();
		}
		if (len != 0)
		{
			if (*((int*)((int)self + 12)) == 0 || len > (uint)*((int*)self))
			{
				uint      max;
				if (len > (uint)*((int*)self))
				{
					max= len;
				}
				else
				{
					max= (uint)*((int*)self);
				}
				GrowTimedMovingObstacleSeq(self, max);
			}
		}
		*((int*)((int)self + 4))= (int)len;
	}
	/// <summary>
	/// Frees a moving-obstacle buffer; null is skipped.
	/// </summary>
	internal unsafe static void FreeTimedMovingObstacleBuffer(RTC.TimedMovingObstacle *b)
	{
		if (b != null)
		{
			delete(b);
		}
	}
	// Repository ids of the two interfaces, and the ORB library version that ReadLibraryVersion reads.
	internal unsafe static sbyte* lrfInfoRepositoryId;
	internal unsafe static sbyte* cameraInfoRepositoryId;
	/// <summary>
	/// Set from orbLibraryVersion in the static constructor before ReadLibraryVersion dereferences
	/// it as an int.
	/// </summary>
	internal unsafe static void* libraryVersionAddress;
	/// <summary>
	/// A copy taken once at start-up; later changes at the address are not seen unless
	/// ReadLibraryVersion runs again.
	/// </summary>
	internal static int libraryVersion;
	// The typecodes made at start-up, and the public ones that CopyTimedVelocityTypeCode ...
	// CopyTimedXYLongSeqTypeCode copy them to.
	internal unsafe static TypeCode* timedVelocityTypeCode, timedOdometryTypeCode, timedObstacleTypeCode, timedMovingObstacleTypeCode, timedObstaclesTypeCode, timedMovingObstaclesTypeCode, timedPanTiltTypeCode, timedRollPitchYawTypeCode, timedXYDoubleTypeCode, timedXYZDoubleTypeCode, timedXYLongTypeCode, timedXYZLongTypeCode, xyDoubleTypeCode, xyzDoubleTypeCode, xyLongTypeCode, xyzLongTypeCode, timedXYZDoubleSeqTypeCode, timedXYZLongSeqTypeCode, timedXYDoubleSeqTypeCode, timedXYLongSeqTypeCode;
	/// <summary>
	/// These start null and get their values only in the last step of the static constructor, after
	/// which each one names the same object as its made counterpart.
	/// </summary>
	internal unsafe static TypeCode* _tc_TimedVelocity, _tc_TimedOdometry, _tc_TimedObstacle, _tc_TimedMovingObstacle, _tc_TimedObstacles, _tc_TimedMovingObstacles, _tc_TimedPanTilt, _tc_TimedRollPitchYaw, _tc_TimedXYDouble, _tc_TimedXYZDouble, _tc_TimedXYLong, _tc_TimedXYZLong, _tc_XYDouble, _tc_XYZDouble, _tc_XYLong, _tc_XYZLong, _tc_TimedXYZDoubleSeq, _tc_TimedXYZLongSeq, _tc_TimedXYDoubleSeq, _tc_TimedXYLongSeq;
	/// <summary>
	/// The module start-up: the library version, the repository ids, the made typecodes, then
	/// their public copies.
	/// </summary>
	unsafe static Module1()
	{
		// The address has to be in place before the next call, which reads through it.
		libraryVersionAddress= orbLibraryVersion;
		ReadLibraryVersion();
		// Each id is built once and shared by every servant and by the decode calls for that
		// interface.
		lrfInfoRepositoryId= NewCString("IDL:LRFInfo:1.0");
		cameraInfoRepositoryId= NewCString("IDL:CameraInfo:1.0");
		// Each made typecode is the one the matching Extract method passes to PR_extract.
		timedVelocityTypeCode= MakeTypeCode("IDL:RTC/TimedVelocity:1.0");
		timedOdometryTypeCode= MakeTypeCode("IDL:RTC/TimedOdometry:1.0");
		timedObstacleTypeCode= MakeTypeCode("IDL:RTC/TimedObstacle:1.0");
		timedMovingObstacleTypeCode= MakeTypeCode("IDL:RTC/TimedMovingObstacle:1.0");
		timedObstaclesTypeCode= MakeTypeCode("IDL:RTC/TimedObstacles:1.0");
		timedMovingObstaclesTypeCode= MakeTypeCode("IDL:RTC/TimedMovingObstacles:1.0");
		timedPanTiltTypeCode= MakeTypeCode("IDL:RTC/TimedPanTilt:1.0");
		timedRollPitchYawTypeCode= MakeTypeCode("IDL:RTC/TimedRollPitchYaw:1.0");
		timedXYDoubleTypeCode= MakeTypeCode("IDL:RTC/TimedXYDouble:1.0");
		timedXYZDoubleTypeCode= MakeTypeCode("IDL:RTC/TimedXYZDouble:1.0");
		timedXYLongTypeCode= MakeTypeCode("IDL:RTC/TimedXYLong:1.0");
		timedXYZLongTypeCode= MakeTypeCode("IDL:RTC/TimedXYZLong:1.0");
		xyDoubleTypeCode= MakeTypeCode("IDL:RTC/XYDouble:1.0");
		xyzDoubleTypeCode= MakeTypeCode("IDL:RTC/XYZDouble:1.0");
		xyLongTypeCode= MakeTypeCode("IDL:RTC/XYLong:1.0");
		xyzLongTypeCode= MakeTypeCode("IDL:RTC/XYZLong:1.0");
		timedXYZDoubleSeqTypeCode= MakeTypeCode("IDL:RTC/TimedXYZDoubleSeq:1.0");
		timedXYZLongSeqTypeCode= MakeTypeCode("IDL:RTC/TimedXYZLongSeq:1.0");
		timedXYDoubleSeqTypeCode= MakeTypeCode("IDL:RTC/TimedXYDoubleSeq:1.0");
		timedXYLongSeqTypeCode= MakeTypeCode("IDL:RTC/TimedXYLongSeq:1.0");
		// The copies come after every MakeTypeCode call, so none of them publishes a null.
		CopyTimedVelocityTypeCode();
		CopyTimedOdometryTypeCode();
		CopyTimedObstacleTypeCode();
		CopyTimedMovingObstacleTypeCode();
		CopyTimedObstaclesTypeCode();
		CopyTimedMovingObstaclesTypeCode();
		CopyTimedPanTiltTypeCode();
		CopyTimedRollPitchYawTypeCode();
		CopyTimedXYDoubleTypeCode();
		CopyTimedXYZDoubleTypeCode();
		CopyTimedXYLongTypeCode();
		CopyTimedXYZLongTypeCode();
		CopyXYDoubleTypeCode();
		CopyXYZDoubleTypeCode();
		CopyXYLongTypeCode();
		CopyXYZLongTypeCode();
		CopyTimedXYZDoubleSeqTypeCode();
		CopyTimedXYZLongSeqTypeCode();
		CopyTimedXYDoubleSeqTypeCode();
		CopyTimedXYLongSeqTypeCode();
	}
	/// <summary>
	/// Writes two longs from offset 0, then two doubles from offset 8. Unmarshal below must read
	/// the same counts in the same order, or every later value on the stream is read from the wrong
	/// place.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedVelocity *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	/// <summary>
	/// Mirror of the encoder: two longs into offset 0, then two doubles into offset 8.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedVelocity *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	/// <summary>
	/// Gives PR_extract the made typecode, the decode, encode and free callbacks for TimedVelocity,
	/// and _sp as the place for the result; its bool comes back unchanged.
	/// </summary>
	internal unsafe static bool ExtractTimedVelocity(Any *_a, RTC.TimedVelocity **_sp)
	{
		return PR_extract(_a, timedVelocityTypeCode, &UnmarshalTimedVelocity, &MarshalTimedVelocity, &FreeTimedVelocity, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then three doubles read from offset 8, which is 24 bytes of struct data after the
	/// 8-byte header.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedOdometry *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	/// <summary>
	/// Reads three doubles after the header, matching the encoder count for count.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedOdometry *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	/// <summary>
	/// Same extraction pattern with the TimedOdometry typecode and callbacks.
	/// </summary>
	internal unsafe static bool ExtractTimedOdometry(Any *_a, RTC.TimedOdometry **_sp)
	{
		return PR_extract(_a, timedOdometryTypeCode, &UnmarshalTimedOdometry, &MarshalTimedOdometry, &FreeTimedOdometry, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then three doubles; this encoding is reused for each element of a TimedObstacles
	/// sequence.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedObstacle *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	/// <summary>
	/// Mirror of the TimedObstacle encoder; the sequence decoder calls it once per slot.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedObstacle *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool ExtractTimedObstacle(Any *_a, RTC.TimedObstacle **_sp)
	{
		return PR_extract(_a, timedObstacleTypeCode, &UnmarshalTimedObstacle, &MarshalTimedObstacle, &FreeTimedObstacle, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then five doubles spanning 40 bytes from offset 8.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedMovingObstacle *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 5, _s);
	}
	/// <summary>
	/// Reads five doubles after the header, in the encoder's order.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedMovingObstacle *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 5, _s);
	}
	internal unsafe static bool ExtractTimedMovingObstacle(Any *_a, RTC.TimedMovingObstacle **_sp)
	{
		return PR_extract(_a, timedMovingObstacleTypeCode, &UnmarshalTimedMovingObstacle, &MarshalTimedMovingObstacle, &FreeTimedMovingObstacle, (void**)_sp);
	}
	/// <summary>
	/// Writes the two header longs, then the length found at byte 12 (offset 4 of the sequence at
	/// 8), then each element from the buffer whose address is at byte 20, stepping
	/// sizeof(TimedObstacle) bytes. With length 2 it writes the count 2 and then elements at
	/// buffer+0 and buffer+size. With length 0 it writes only the count and never touches the
	/// buffer.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedObstacles *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.TimedObstacle*)(*((int*)((int)p + 20)) + i * sizeof(RTC.TimedObstacle)), _s);
		}
	}
	/// <summary>
	/// Reads the header, then reads the count as a long cast to uint and sizes the sequence with
	/// SetTimedObstacleSeqLength before filling each slot. The loop bound is re-read from byte 12,
	/// which the length call has just set. The sequence must already be initialised, as
	/// UnmarshalTimedObstacles ensures.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedObstacles *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetTimedObstacleSeqLength((TimedObstacleSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.TimedObstacle*)(*((int*)((int)p + 20)) + i * sizeof(RTC.TimedObstacle)), _s);
		}
	}
	/// <summary>
	/// Allocates, initialises the embedded sequence and then decodes. Without the Init, the length
	/// call would read whatever capacity, flag and buffer bytes the allocator left behind.
	/// </summary>
	internal unsafe static void UnmarshalTimedObstacles(cdrStream *_s, void **_v)
	{
		RTC.TimedObstacles *_p= (RTC.TimedObstacles*)@new((uint)sizeof(RTC.TimedObstacles));
		InitTimedObstacles(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	/// <summary>
	/// Extraction with the TimedObstacles typecode; its free callback is null-safe and releases the
	/// element buffer too.
	/// </summary>
	internal unsafe static bool ExtractTimedObstacles(Any *_a, RTC.TimedObstacles **_sp)
	{
		return PR_extract(_a, timedObstaclesTypeCode, &UnmarshalTimedObstacles, &MarshalTimedObstacles, &FreeTimedObstacles, (void**)_sp);
	}
	/// <summary>
	/// Same layout as the TimedObstacles encoder: header, count, then elements stepped by
	/// sizeof(TimedMovingObstacle) from the buffer at byte 20.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedMovingObstacles *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.TimedMovingObstacle*)(*((int*)((int)p + 20)) + i * sizeof(RTC.TimedMovingObstacle)), _s);
		}
	}
	/// <summary>
	/// Sizes the sequence from the decoded count before filling each TimedMovingObstacle slot.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedMovingObstacles *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetTimedMovingObstacleSeqLength((TimedMovingObstacleSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.TimedMovingObstacle*)(*((int*)((int)p + 20)) + i * sizeof(RTC.TimedMovingObstacle)), _s);
		}
	}
	/// <summary>
	/// Allocate, initialise, decode; the Init has to come first, for the same reason as in
	/// UnmarshalTimedObstacles.
	/// </summary>
	internal unsafe static void UnmarshalTimedMovingObstacles(cdrStream *_s, void **_v)
	{
		RTC.TimedMovingObstacles *_p= (RTC.TimedMovingObstacles*)@new((uint)sizeof(RTC.TimedMovingObstacles));
		InitTimedMovingObstacles(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool ExtractTimedMovingObstacles(Any *_a, RTC.TimedMovingObstacles **_sp)
	{
		return PR_extract(_a, timedMovingObstaclesTypeCode, &UnmarshalTimedMovingObstacles, &MarshalTimedMovingObstacles, &FreeTimedMovingObstacles, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then two doubles from offset 8.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedPanTilt *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static void Unmarshal(RTC.TimedPanTilt *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static bool ExtractTimedPanTilt(Any *_a, RTC.TimedPanTilt **_sp)
	{
		return PR_extract(_a, timedPanTiltTypeCode, &UnmarshalTimedPanTilt, &MarshalTimedPanTilt, &FreeTimedPanTilt, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then three doubles from offset 8.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedRollPitchYaw *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void Unmarshal(RTC.TimedRollPitchYaw *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool ExtractTimedRollPitchYaw(Any *_a, RTC.TimedRollPitchYaw **_sp)
	{
		return PR_extract(_a, timedRollPitchYawTypeCode, &UnmarshalTimedRollPitchYaw, &MarshalTimedRollPitchYaw, &FreeTimedRollPitchYaw, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then two doubles from offset 8.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYDouble *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static void Unmarshal(RTC.TimedXYDouble *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static bool ExtractTimedXYDouble(Any *_a, RTC.TimedXYDouble **_sp)
	{
		return PR_extract(_a, timedXYDoubleTypeCode, &UnmarshalTimedXYDouble, &MarshalTimedXYDouble, &FreeTimedXYDouble, (void**)_sp);
	}
	/// <summary>
	/// Two longs, then three doubles from offset 8.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYZDouble *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void Unmarshal(RTC.TimedXYZDouble *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool ExtractTimedXYZDouble(Any *_a, RTC.TimedXYZDouble **_sp)
	{
		return PR_extract(_a, timedXYZDoubleTypeCode, &UnmarshalTimedXYZDouble, &MarshalTimedXYZDouble, &FreeTimedXYZDouble, (void**)_sp);
	}
	/// <summary>
	/// Four longs and nothing else, so the whole struct goes out as one run of ints.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 4, _s);
	}
	/// <summary>
	/// Reads the four ints back in the same order.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedXYLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 4, _s);
	}
	internal unsafe static bool ExtractTimedXYLong(Any *_a, RTC.TimedXYLong **_sp)
	{
		return PR_extract(_a, timedXYLongTypeCode, &UnmarshalTimedXYLong, &MarshalTimedXYLong, &FreeTimedXYLong, (void**)_sp);
	}
	/// <summary>
	/// Five longs and nothing else.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYZLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 5, _s);
	}
	internal unsafe static void Unmarshal(RTC.TimedXYZLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 5, _s);
	}
	internal unsafe static bool ExtractTimedXYZLong(Any *_a, RTC.TimedXYZLong **_sp)
	{
		return PR_extract(_a, timedXYZLongTypeCode, &UnmarshalTimedXYZLong, &MarshalTimedXYZLong, &FreeTimedXYZLong, (void**)_sp);
	}
	/// <summary>
	/// There is no time header, so the doubles start at offset 0.
	/// </summary>
	internal unsafe static void Marshal(RTC.XYDouble *p, cdrStream *_s)
	{
		MarshalDoubles(p, 2, _s);
	}
	internal unsafe static void Unmarshal(RTC.XYDouble *p, cdrStream *_s)
	{
		UnmarshalDoubles(p, 2, _s);
	}
	internal unsafe static bool ExtractXYDouble(Any *_a, RTC.XYDouble **_sp)
	{
		return PR_extract(_a, xyDoubleTypeCode, &UnmarshalXYDouble, &MarshalXYDouble, &FreeXYDouble, (void**)_sp);
	}
	/// <summary>
	/// Three doubles from offset 0; this is the per-element encoding of TimedXYZDoubleSeq.
	/// </summary>
	internal unsafe static void Marshal(RTC.XYZDouble *p, cdrStream *_s)
	{
		MarshalDoubles(p, 3, _s);
	}
	internal unsafe static void Unmarshal(RTC.XYZDouble *p, cdrStream *_s)
	{
		UnmarshalDoubles(p, 3, _s);
	}
	internal unsafe static bool ExtractXYZDouble(Any *_a, RTC.XYZDouble **_sp)
	{
		return PR_extract(_a, xyzDoubleTypeCode, &UnmarshalXYZDouble, &MarshalXYZDouble, &FreeXYZDouble, (void**)_sp);
	}
	/// <summary>
	/// Two longs from offset 0; this is the per-element encoding of TimedXYLongSeq.
	/// </summary>
	internal unsafe static void Marshal(RTC.XYLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
	}
	internal unsafe static void Unmarshal(RTC.XYLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
	}
	internal unsafe static bool ExtractXYLong(Any *_a, RTC.XYLong **_sp)
	{
		return PR_extract(_a, xyLongTypeCode, &UnmarshalXYLong, &MarshalXYLong, &FreeXYLong, (void**)_sp);
	}
	/// <summary>
	/// Three longs from offset 0; this is the per-element encoding of TimedXYZLongSeq.
	/// </summary>
	internal unsafe static void Marshal(RTC.XYZLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 3, _s);
	}
	internal unsafe static void Unmarshal(RTC.XYZLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 3, _s);
	}
	internal unsafe static bool ExtractXYZLong(Any *_a, RTC.XYZLong **_sp)
	{
		return PR_extract(_a, xyzLongTypeCode, &UnmarshalXYZLong, &MarshalXYZLong, &FreeXYZLong, (void**)_sp);
	}
	/// <summary>
	/// Header, count from byte 12, then each XYZDouble from the buffer at byte 20, stepping
	/// sizeof(XYZDouble) bytes.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYZDoubleSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.XYZDouble*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYZDouble)), _s);
		}
	}
	/// <summary>
	/// Sizing goes through SetXYZDoubleSeqLength, which shares SetSequenceLength with the other
	/// coordinate sequences.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedXYZDoubleSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetXYZDoubleSeqLength((XYZDoubleSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.XYZDouble*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYZDouble)), _s);
		}
	}
	/// <summary>
	/// Init before decode, so the length step starts from an empty owning sequence.
	/// </summary>
	internal unsafe static void UnmarshalTimedXYZDoubleSeq(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZDoubleSeq *_p= (RTC.TimedXYZDoubleSeq*)@new((uint)sizeof(RTC.TimedXYZDoubleSeq));
		InitTimedXYZDoubleSeq(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool ExtractTimedXYZDoubleSeq(Any *_a, RTC.TimedXYZDoubleSeq **_sp)
	{
		return PR_extract(_a, timedXYZDoubleSeqTypeCode, &UnmarshalTimedXYZDoubleSeq, &MarshalTimedXYZDoubleSeq, &FreeTimedXYZDoubleSeq, (void**)_sp);
	}
	/// <summary>
	/// Header, count, then each XYZLong stepped by its struct size.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYZLongSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.XYZLong*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYZLong)), _s);
		}
	}
	/// <summary>
	/// Sizes through SetXYZLongSeqLength, then fills each slot.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedXYZLongSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetXYZLongSeqLength((XYZLongSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.XYZLong*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYZLong)), _s);
		}
	}
	/// <summary>
	/// Allocate, initialise, decode.
	/// </summary>
	internal unsafe static void UnmarshalTimedXYZLongSeq(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZLongSeq *_p= (RTC.TimedXYZLongSeq*)@new((uint)sizeof(RTC.TimedXYZLongSeq));
		InitTimedXYZLongSeq(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool ExtractTimedXYZLongSeq(Any *_a, RTC.TimedXYZLongSeq **_sp)
	{
		return PR_extract(_a, timedXYZLongSeqTypeCode, &UnmarshalTimedXYZLongSeq, &MarshalTimedXYZLongSeq, &FreeTimedXYZLongSeq, (void**)_sp);
	}
	/// <summary>
	/// Header, count, then each XYDouble stepped by its struct size.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYDoubleSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.XYDouble*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYDouble)), _s);
		}
	}
	/// <summary>
	/// Sizes through SetXYDoubleSeqLength, then fills each slot.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedXYDoubleSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetXYDoubleSeqLength((XYDoubleSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.XYDouble*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYDouble)), _s);
		}
	}
	/// <summary>
	/// Allocate, initialise, decode.
	/// </summary>
	internal unsafe static void UnmarshalTimedXYDoubleSeq(cdrStream *_s, void **_v)
	{
		RTC.TimedXYDoubleSeq *_p= (RTC.TimedXYDoubleSeq*)@new((uint)sizeof(RTC.TimedXYDoubleSeq));
		InitTimedXYDoubleSeq(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool ExtractTimedXYDoubleSeq(Any *_a, RTC.TimedXYDoubleSeq **_sp)
	{
		return PR_extract(_a, timedXYDoubleSeqTypeCode, &UnmarshalTimedXYDoubleSeq, &MarshalTimedXYDoubleSeq, &FreeTimedXYDoubleSeq, (void**)_sp);
	}
	/// <summary>
	/// Header, count, then each XYLong stepped by its struct size.
	/// </summary>
	internal unsafe static void Marshal(RTC.TimedXYLongSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Marshal((RTC.XYLong*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYLong)), _s);
		}
	}
	/// <summary>
	/// Sizes through SetXYLongSeqLength, then fills each slot.
	/// </summary>
	internal unsafe static void Unmarshal(RTC.TimedXYLongSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		SetXYLongSeqLength((XYLongSeq*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			Unmarshal((RTC.XYLong*)(*((int*)((int)p + 20)) + i * sizeof(RTC.XYLong)), _s);
		}
	}
	/// <summary>
	/// Allocate, initialise, decode.
	/// </summary>
	internal unsafe static void UnmarshalTimedXYLongSeq(cdrStream *_s, void **_v)
	{
		RTC.TimedXYLongSeq *_p= (RTC.TimedXYLongSeq*)@new((uint)sizeof(RTC.TimedXYLongSeq));
		InitTimedXYLongSeq(_p);
		Unmarshal(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool ExtractTimedXYLongSeq(Any *_a, RTC.TimedXYLongSeq **_sp)
	{
		return PR_extract(_a, timedXYLongSeqTypeCode, &UnmarshalTimedXYLongSeq, &MarshalTimedXYLongSeq, &FreeTimedXYLongSeq, (void**)_sp);
	}
	/// <summary>
	/// The fields of a value go to the stream in order; Time is two longs.
	/// </summary>
	internal unsafe static void MarshalLongs(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			// Reads the i-th int from p, so p must point at count consecutive ints; the header
			// pair at offset 0 of each timed type meets that.
			PutLong(_s, ((int*)p)[i]);
		}
	}
	/// <summary>
	/// Writes count ints at p in stream order; reading a different count than the writer wrote
	/// would throw every later field off.
	/// </summary>
	internal unsafe static void UnmarshalLongs(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			((int*)p)[i]= GetLong(_s);
		}
	}
	/// <summary>
	/// Doubles are taken 8 bytes apart starting at p; the timed callers pass p+8 to step over the
	/// two header ints.
	/// </summary>
	internal unsafe static void MarshalDoubles(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			PutDouble(_s, ((double*)p)[i]);
		}
	}
	/// <summary>
	/// Fills count doubles at p in stream order, matching MarshalDoubles.
	/// </summary>
	internal unsafe static void UnmarshalDoubles(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			((double*)p)[i]= GetDouble(_s);
		}
	}
	/// <summary>
	/// The generated skeletons hold nothing to free.
	/// </summary>
	internal unsafe static void DestroyCameraInfoSkeleton(POA_CameraInfo *self)
	{
	}
	internal unsafe static void DestroyLRFInfoSkeleton(POA_LRFInfo *self)
	{
	}
	internal unsafe static void DestroyCameraInfoImpl(_impl_CameraInfo *self)
	{
	}
	internal unsafe static void DestroyLRFInfoImpl(_impl_LRFInfo *self)
	{
	}
	/// <summary>
	/// A nil MapInfo reference, as an int and as a pointer.
	/// </summary>
	internal static int MapInfoHelperNil()
	{
		return 0;
	}
	internal unsafe static _objref_MapInfo* MapInfoNil()
	{
		return null;
	}
	/// <summary>
	/// Takes a reference as an int; zero, the nil value from MapInfoHelperNil, is skipped.
	/// </summary>
	internal unsafe static void MapInfoHelperRelease(int p)
	{
		if (p != 0)
		{
			ReleaseObjRef((omniObjRef*)p);
		}
	}
	/// <summary>
	/// Buffers of the coordinate sequences are freed here; a zero buffer is skipped.
	/// </summary>
	internal unsafe static void FreeXYZDoubleBuffer(int b)
	{
		if (b != 0)
		{
			delete((void*)b);
		}
	}
	/// <summary>
	/// A buffer is one raw block whatever its element type, so every coordinate buffer uses the
	/// same release.
	/// </summary>
	internal unsafe static void FreeXYZLongBuffer(int b)
	{
		FreeXYZDoubleBuffer(b);
	}
	internal unsafe static void FreeXYDoubleBuffer(int b)
	{
		FreeXYZDoubleBuffer(b);
	}
	internal unsafe static void FreeXYLongBuffer(int b)
	{
		FreeXYZDoubleBuffer(b);
	}
	/// <summary>
	/// The element size fixes the byte count, so growing to max 6 allocates 6 times
	/// sizeof(TimedObstacle) bytes.
	/// </summary>
	internal unsafe static void GrowTimedObstacleSeq(TimedObstacleSeq *self, uint max)
	{
		GrowSequence(self, max, (uint)sizeof(RTC.TimedObstacle));
	}
	internal unsafe static void GrowTimedMovingObstacleSeq(TimedMovingObstacleSeq *self, uint max)
	{
		GrowSequence(self, max, (uint)sizeof(RTC.TimedMovingObstacle));
	}
	/// <summary>
	/// This gives a sequence a new buffer of max elements of the given size, holding its current
	/// elements. The old buffer is freed when the byte at offset 8 says the sequence owns it; the
	/// new one is always owned.
	/// </summary>
	internal unsafe static void GrowSequence(void *self, uint max, uint size)
	{
		// Example: length 3, capacity 4, size 24 and max 6 allocate 144 bytes, copy the 72 bytes
		// of the three live elements, free the old block if it was owned and record capacity 6.
		// Slots past the length are left as allocated.
		byte *b= (byte*)@new(max * size);
		if (*((int*)((int)self + 12)) != 0)
		{
			// Only length times size bytes are copied, not the old capacity; max times size is the
			// destination limit for the copy.
			System.Buffer.MemoryCopy((void*)*((int*)((int)self + 12)), b, max * size, (uint)*((int*)((int)self + 4)) * size);
			if (*((byte*)self + 8) != 0)
			{
				delete((void*)*((int*)((int)self + 12)));
			}
		}
		*((int*)((int)self + 12))= (int)b;
		*((int*)self)= (int)max;
		*((sbyte*)self + 8)= 1;
	}
	/// <summary>
	/// The length rule of SetTimedObstacleSeqLength for the coordinate sequences, whose elements differ only in size.
	/// </summary>
	internal unsafe static void SetSequenceLength(void *self, uint len, uint size)
	{
		// A bounded sequence asking for more than its capacity goes to _CORBA_bound_check_error
		// first.
		if (*((byte*)self + 9) != 0 && len > (uint)*((int*)self))
		{
			_CORBA_bound_check_error();
		}
		// Grows when there is no buffer yet or len exceeds the capacity, to the larger of the two;
		// a length of 0 never allocates.
		if (len != 0 && (*((int*)((int)self + 12)) == 0 || len > (uint)*((int*)self)))
		{
			GrowSequence(self, System.Math.Max(len, (uint)*((int*)self)), size);
		}
		*((int*)((int)self + 4))= (int)len;
	}
	/// <summary>
	/// The element's struct size is passed in, and both growth and copying work in bytes from it.
	/// </summary>
	internal unsafe static void SetXYZDoubleSeqLength(XYZDoubleSeq *self, uint len)
	{
		SetSequenceLength(self, len, (uint)sizeof(RTC.XYZDouble));
	}
	internal unsafe static void SetXYZLongSeqLength(XYZLongSeq *self, uint len)
	{
		SetSequenceLength(self, len, (uint)sizeof(RTC.XYZLong));
	}
	internal unsafe static void SetXYDoubleSeqLength(XYDoubleSeq *self, uint len)
	{
		SetSequenceLength(self, len, (uint)sizeof(RTC.XYDouble));
	}
	internal unsafe static void SetXYLongSeqLength(XYLongSeq *self, uint len)
	{
		SetSequenceLength(self, len, (uint)sizeof(RTC.XYLong));
	}
	/// <summary>
	/// The copy takes max and the bound from s and starts empty and owning, with no buffer; then
	/// it takes s's length and a copy of its elements in a buffer of its own.
	/// </summary>
	internal unsafe static void CopySequence(void *self, void *s, uint size)
	{
		// The length is read before any field of self is written.
		uint len= (uint)*((int*)((int)s + 4));
		*((int*)self)= *((int*)s);
		*((int*)((int)self + 4))= 0;
		*((sbyte*)self + 8)= 1;
		*((sbyte*)self + 9)= *((sbyte*)s + 9);
		*((int*)((int)self + 12))= 0;
		// With self's buffer at zero, any non-zero len makes SetSequenceLength allocate at least
		// len slots and at least s's capacity. A bounded s whose length is over its capacity
		// reaches the bound check here.
		SetSequenceLength(self, len, size);
		if (len != 0)
		{
			// Copies exactly len elements byte for byte. At length 0 no buffer was allocated, so
			// the copy is skipped. A raw byte copy is enough because every element type here holds
			// only longs and doubles.
			System.Buffer.MemoryCopy((void*)*((int*)((int)s + 12)), (void*)*((int*)((int)self + 12)), len * size, len * size);
		}
	}
	/// <summary>
	/// Copies s's elements at TimedObstacle size into a buffer that self owns.
	/// </summary>
	internal unsafe static TimedObstacleSeq* InitTimedObstacleSeq(TimedObstacleSeq *self, TimedObstacleSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.TimedObstacle));
		return self;
	}
	/// <summary>
	/// Copies s's elements at TimedMovingObstacle size.
	/// </summary>
	internal unsafe static TimedMovingObstacleSeq* InitTimedMovingObstacleSeq(TimedMovingObstacleSeq *self, TimedMovingObstacleSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.TimedMovingObstacle));
		return self;
	}
	/// <summary>
	/// Copies s's elements at XYZDouble size.
	/// </summary>
	internal unsafe static XYZDoubleSeq* InitXYZDoubleSeq(XYZDoubleSeq *self, XYZDoubleSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.XYZDouble));
		return self;
	}
	/// <summary>
	/// Copies s's elements at XYZLong size.
	/// </summary>
	internal unsafe static XYZLongSeq* InitXYZLongSeq(XYZLongSeq *self, XYZLongSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.XYZLong));
		return self;
	}
	/// <summary>
	/// Copies s's elements at XYDouble size.
	/// </summary>
	internal unsafe static XYDoubleSeq* InitXYDoubleSeq(XYDoubleSeq *self, XYDoubleSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.XYDouble));
		return self;
	}
	/// <summary>
	/// Copies s's elements at XYLong size.
	/// </summary>
	internal unsafe static XYLongSeq* InitXYLongSeq(XYLongSeq *self, XYLongSeq *s)
	{
		CopySequence(self, s, (uint)sizeof(RTC.XYLong));
		return self;
	}
	/// <summary>
	/// The double sequence has the layout and release rule of the coordinate sequences.
	/// </summary>
	internal unsafe static void DestroyUnboundedDoubleSeq(UnboundedDoubleSeq *self)
	{
		DestroyXYZDoubleSeq((XYZDoubleSeq*)self);
	}
}
