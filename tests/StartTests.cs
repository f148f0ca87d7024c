/*
 * Checks the component's start-up: activation records the component in Module1.sample and opens a
 * MyForm window on a thread other than the test's, and start-up code fills each public type-code
 * field from the one it builds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UsageSampleComp;
using Xunit;

public unsafe class StartTests
{
	[Fact]
	public void ActivationOpensTheWindowOnItsOwnThreadAndDeactivationReturnsOk()
	{
		UsageSample* component = (UsageSample*)Module1.@new(4);
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OnActivated(component, 0));
		Assert.True(Module1.sample == component);
		MyForm form = null;
		// Polls up to 400 times at 50 ms, about 20 seconds, until the form exists, is shown and
		// reports InvokeRequired, meaning it was created on another thread.
		for (int i = 0; i < 400 && (form == null || !form.Visible || !form.InvokeRequired); i++)
		{
			Thread.Sleep(50);
			form = Application.OpenForms.OfType<MyForm>().FirstOrDefault();
		}
		Assert.NotNull(form);
		Assert.True(form.Visible);
		Assert.True(form.InvokeRequired);
		// Close has to run on the form's own thread, so it is sent through Invoke before
		// deactivating.
		form.Invoke(new Action(form.Close));
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OnDeactivated(component, 0));
	}

	[Fact]
	public void StartUpCopiesEachMadeTypeCodeToItsPublicOne()
	{
		long[] made = { (long)Module1.timedVelocityTypeCode, (long)Module1.timedOdometryTypeCode, (long)Module1.timedObstacleTypeCode, (long)Module1.timedMovingObstacleTypeCode, (long)Module1.timedObstaclesTypeCode, (long)Module1.timedMovingObstaclesTypeCode, (long)Module1.timedPanTiltTypeCode, (long)Module1.timedRollPitchYawTypeCode, (long)Module1.timedXYDoubleTypeCode, (long)Module1.timedXYZDoubleTypeCode, (long)Module1.timedXYLongTypeCode, (long)Module1.timedXYZLongTypeCode, (long)Module1.xyDoubleTypeCode, (long)Module1.xyzDoubleTypeCode, (long)Module1.xyLongTypeCode, (long)Module1.xyzLongTypeCode, (long)Module1.timedXYZDoubleSeqTypeCode, (long)Module1.timedXYZLongSeqTypeCode, (long)Module1.timedXYDoubleSeqTypeCode, (long)Module1.timedXYLongSeqTypeCode };
		long[] copies = { (long)Module1._tc_TimedVelocity, (long)Module1._tc_TimedOdometry, (long)Module1._tc_TimedObstacle, (long)Module1._tc_TimedMovingObstacle, (long)Module1._tc_TimedObstacles, (long)Module1._tc_TimedMovingObstacles, (long)Module1._tc_TimedPanTilt, (long)Module1._tc_TimedRollPitchYaw, (long)Module1._tc_TimedXYDouble, (long)Module1._tc_TimedXYZDouble, (long)Module1._tc_TimedXYLong, (long)Module1._tc_TimedXYZLong, (long)Module1._tc_XYDouble, (long)Module1._tc_XYZDouble, (long)Module1._tc_XYLong, (long)Module1._tc_XYZLong, (long)Module1._tc_TimedXYZDoubleSeq, (long)Module1._tc_TimedXYZLongSeq, (long)Module1._tc_TimedXYDoubleSeq, (long)Module1._tc_TimedXYLongSeq };
		// Each made type code must match its public copy in the same order.
		Assert.Equal(made, copies);
		// All 20 must also be nonzero and different, so no copy is left unset or shared.
		Assert.Equal(20, made.Where(p => p != 0).Distinct().Count());
		// The version value must equal the int stored at the version address.
		Assert.Equal(*(int*)Module1.libraryVersionAddress, Module1.libraryVersion);
	}
}
