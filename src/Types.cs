using System.Runtime.InteropServices;

// Shells of the project's own native types: the code reaches their members by byte offsets.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aa {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ab {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ad {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cz {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct da {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct db {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dc {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dd {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct de {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dg {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dh {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct di {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dj {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dk {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dl {}
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ec {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct df {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ex {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ey {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fb {}
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gh {}
internal struct UsageSample {}
internal struct POA_CameraInfo {}
internal struct POA_LRFInfo {}
internal struct _impl_CameraInfo {}
internal struct _impl_LRFInfo {}
internal struct _objref_MapInfo {}

namespace RTC
{
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Time {}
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
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedObstacles {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedMovingObstacles {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYZDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYZLongSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedXYLongSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TimedDoubleSeq {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ef {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eg {}
	[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct en {}
	// In port of TimedOdometry: the ring buffer at +0, the name at +40.
	[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct ei {}
	// Ring buffer of TimedOdometry: +4 length, +8 write index, +12 read index, +16 the slot vector.
	[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ej
	{
		// Slot: the TimedOdometry at +0, the unread flag byte at +32.
		[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ek {}
	}
	internal struct gq {}
	internal struct gs {}
	internal struct gt {}
}
