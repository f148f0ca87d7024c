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
		for (int i = 0; i < 400 && (form == null || !form.Visible || !form.InvokeRequired); i++)
		{
			Thread.Sleep(50);
			form = Application.OpenForms.OfType<MyForm>().FirstOrDefault();
		}
		Assert.NotNull(form);
		Assert.True(form.Visible);
		Assert.True(form.InvokeRequired);
		form.Invoke(new Action(form.Close));
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OnDeactivated(component, 0));
	}

	[Fact]
	public void StartUpCopiesEachMadeTypeCodeToItsPublicOne()
	{
		long[] made = { (long)Module1.zw, (long)Module1.vb, (long)Module1.wv, (long)Module1.ya, (long)Module1.zg, (long)Module1.xo, (long)Module1.wk, (long)Module1.so, (long)Module1.zv, (long)Module1.ug, (long)Module1.uu, (long)Module1.wj, (long)Module1.xa, (long)Module1.sq, (long)Module1.sz, (long)Module1.vl, (long)Module1.sw, (long)Module1.th, (long)Module1.xj, (long)Module1.si };
		long[] copies = { (long)Module1.ye, (long)Module1.yi, (long)Module1.yh, (long)Module1.wa, (long)Module1.xg, (long)Module1.yg, (long)Module1.wl, (long)Module1.xl, (long)Module1.yk, (long)Module1.tb, (long)Module1.xx, (long)Module1.yj, (long)Module1.sl, (long)Module1.yf, (long)Module1.ym, (long)Module1.xd, (long)Module1.vi, (long)Module1.yd, (long)Module1.wr, (long)Module1.yl };
		Assert.Equal(made, copies);
		Assert.Equal(20, made.Where(p => p != 0).Distinct().Count());
		Assert.Equal(*(int*)Module1.bje, Module1.ub);
	}
}
