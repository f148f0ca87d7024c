/*
 * Declares empty struct shells for the program's native types, so that pointers to them are typed
 * while their members are reached by byte offsets. The Size on each StructLayout sets how many
 * bytes a struct copy moves and how far pointer arithmetic steps, so it must match the offsets the
 * code assumes. For example, a copy such as *dest = *src on a ring-buffer Element moves exactly
 * its 40 bytes.
 */
using System.Runtime.InteropServices;

// Shells of the project's own native types: the code reaches their members by byte offsets.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct FixedSizeDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedTimedObstacleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedTimedMovingObstacleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedXYZDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedXYZLongSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedXYDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct UnboundedXYLongSeq {}
/// <summary>
/// As the tests use them, these 16-byte sequences keep their length at +4 and the address of their
/// element buffer at +12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TimedObstacleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TimedMovingObstacleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XYZDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XYZLongSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XYDoubleSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XYLongSeq {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct NameValueSeq {}
/// <summary>
/// Size 4 holds one 32-bit word, which is the width in which this program keeps pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TimedDoubleSeq_var {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct InPortAnyRef {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct OutPortAnyRef {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct MapInfoRef {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct FormHandle {}
/// <summary>
/// With no StructLayout and no fields, each of these is a 1-byte C# struct, so pointer arithmetic
/// on them steps a single byte.
/// </summary>
internal struct UsageSample {}
internal struct POA_CameraInfo {}
internal struct POA_LRFInfo {}
internal struct _impl_CameraInfo {}
internal struct _impl_LRFInfo {}
internal struct _objref_MapInfo {}

namespace RTC
{
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Time {}
	/// <summary>
	/// The timed sizes add up as Time's 8 bytes plus the plain type: TimedXYLong is 8 + 8 = 16,
	/// TimedXYZLong is 8 + 12 = 20, and TimedXYZDouble is 8 + 24 = 32.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedVelocity {}
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct TimedOdometry {}
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct TimedObstacle {}
	[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct TimedMovingObstacle {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedPanTilt {}
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct TimedRollPitchYaw {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYDouble {}
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct TimedXYZDouble {}
	[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TimedXYLong {}
	[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TimedXYZLong {}
	[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XYDouble {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct XYZDouble {}
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct XYLong {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct XYZLong {}
	/// <summary>
	/// Each of these is 8 bytes followed by a 16-byte sequence at +8, for 24 in all; the tests set
	/// the sequence's length at that offset.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedObstacles {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedMovingObstacles {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYZDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYZLongSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYLongSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct OutPortAnyConsumer {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct InPortAnyConsumer {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct MapInfoConsumer {}
	// In port of TimedOdometry: the ring buffer at +0, the name at +40.
	[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct TimedOdometryInPort {}
	// Ring buffer of TimedOdometry: +4 length, +8 write index, +12 read index, +16 the slot vector.
	[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct TimedOdometryRingBuffer
	{
		// Slot: the TimedOdometry at +0, the unread flag byte at +32.
		[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Element {}
	}
	/// <summary>
	/// These also have no layout, so each is 1 byte.
	/// </summary>
	internal struct InPortCorbaProvider {}
	internal struct OutPortCorbaProvider {}
	internal struct PortWithProperties {}
}
