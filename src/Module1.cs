using CORBA;

internal partial class Module1
{
	/// <summary>
	/// This returns the shared descriptor that the reference unmarshal helper also uses.
	/// </summary>
	internal unsafe static sbyte* btq(_impl_LRFInfo *servant)
	{
		sbyte* direct_result= aam;
		return direct_result;
	}
	/// <summary>
	/// The teardown runs in a fixed order: the servant part at +8, then the base servant at +48,
	/// then the implementation part at +36, and last the object-servant base at +8. Later steps
	/// work on memory the earlier ones leave in place, so do not reorder them.
	/// </summary>
	internal unsafe static void btt(POA_CameraInfo *servant)
	{
		btr((POA_CameraInfo*)((int)servant + 8));
		dkf((PortableServer.ServantBase*)((int)servant + 48));
		bsd((_impl_CameraInfo*)((int)servant + 36));
		dke((omniServant*)((int)servant + 8));
	}
	/// <summary>
	/// This is the same teardown order as the camera servant, with the LRF-specific destructors.
	/// </summary>
	internal unsafe static void btw(POA_LRFInfo *servant)
	{
		btu((POA_LRFInfo*)((int)servant + 8));
		dkf((PortableServer.ServantBase*)((int)servant + 48));
		btl((_impl_LRFInfo*)((int)servant + 36));
		dke((omniServant*)((int)servant + 8));
	}
	/// <summary>
	/// This copies an int read through a stored address into the field. It must run after that
	/// address has been set.
	/// </summary>
	internal unsafe static void btx()
	{
		ub= *((int*)bje);
	}
	internal unsafe static void bue()
	{
		ye= zw;
	}
	internal unsafe static void buh()
	{
		yi= vb;
	}
	internal unsafe static void buk()
	{
		yh= wv;
	}
	internal unsafe static void bun()
	{
		wa= ya;
	}
	internal unsafe static void buq()
	{
		xg= zg;
	}
	internal unsafe static void but()
	{
		yg= xo;
	}
	internal unsafe static void buw()
	{
		wl= wk;
	}
	internal unsafe static void buz()
	{
		xl= so;
	}
	internal unsafe static void bvc()
	{
		yk= zv;
	}
	internal unsafe static void bvf()
	{
		tb= ug;
	}
	internal unsafe static void bvi()
	{
		xx= uu;
	}
	internal unsafe static void bvl()
	{
		yj= wj;
	}
	internal unsafe static void bvo()
	{
		sl= xa;
	}
	internal unsafe static void bvr()
	{
		yf= sq;
	}
	internal unsafe static void bvu()
	{
		ym= sz;
	}
	internal unsafe static void bvx()
	{
		xd= vl;
	}
	internal unsafe static void bwa()
	{
		vi= sw;
	}
	internal unsafe static void bwd()
	{
		yd= th;
	}
	internal unsafe static void bwg()
	{
		wr= xj;
	}
	internal unsafe static void bwj()
	{
		yl= si;
	}
	internal unsafe static void bwm(cdrStream *_s, void *_v)
	{
		RTC.TimedVelocity *p= (RTC.TimedVelocity*)_v;
		bpd(p, _s);
	}
	internal unsafe static void bwn(cdrStream *_s, void **_v)
	{
		// The 24 passed to new must match the size of the value type. A smaller number would let
		// the unmarshal step below write past the allocation.
		RTC.TimedVelocity *_p= (RTC.TimedVelocity*)@new(24);
		bpe(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bwo(void *_v)
	{
		RTC.TimedVelocity *_p= (RTC.TimedVelocity*)_v;
		delete(_p);
	}
	/// <summary>
	/// The result is marshalled as a single byte to match a native bool. Changing the return
	/// attribute would break callers that read only one byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedVelocity **_sp)
	{
		bool direct_result= dss(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bwp(cdrStream *_s, void *_v)
	{
		RTC.TimedOdometry *p= (RTC.TimedOdometry*)_v;
		bpf(p, _s);
	}
	internal unsafe static void bwq(cdrStream *_s, void **_v)
	{
		// The allocation is 32 bytes for the odometry value. Each allocate-and-unmarshal pair
		// below uses the size of its own type in the same way, and that size must change if the
		// type does.
		RTC.TimedOdometry *_p= (RTC.TimedOdometry*)@new(32);
		bpg(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bwr(void *_v)
	{
		RTC.TimedOdometry *_p= (RTC.TimedOdometry*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedOdometry **_sp)
	{
		bool direct_result= dsu(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bws(cdrStream *_s, void *_v)
	{
		RTC.TimedObstacle *p= (RTC.TimedObstacle*)_v;
		bph(p, _s);
	}
	internal unsafe static void bwt(cdrStream *_s, void **_v)
	{
		RTC.TimedObstacle *_p= (RTC.TimedObstacle*)@new(32);
		bpi(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bwu(void *_v)
	{
		RTC.TimedObstacle *_p= (RTC.TimedObstacle*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedObstacle **_sp)
	{
		bool direct_result= dsw(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bwv(cdrStream *_s, void *_v)
	{
		RTC.TimedMovingObstacle *p= (RTC.TimedMovingObstacle*)_v;
		bpj(p, _s);
	}
	internal unsafe static void bww(cdrStream *_s, void **_v)
	{
		// Moving obstacles take 48 bytes, the largest of these single values.
		RTC.TimedMovingObstacle *_p= (RTC.TimedMovingObstacle*)@new(48);
		bpk(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bwx(void *_v)
	{
		RTC.TimedMovingObstacle *_p= (RTC.TimedMovingObstacle*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedMovingObstacle **_sp)
	{
		bool direct_result= dsy(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bwy(cdrStream *_s, void *_v)
	{
		RTC.TimedObstacles *p= (RTC.TimedObstacles*)_v;
		bpl(p, _s);
	}
	/// <summary>
	/// This constructs the value by setting up its sequence member at offset 8. The members before
	/// it are not touched here.
	/// </summary>
	internal unsafe static RTC.TimedObstacles* bxa(RTC.TimedObstacles *_0RL__this)
	{
		bzt((cz*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	/// <summary>
	/// A null value is ignored. Otherwise the contents are destroyed and the storage is freed.
	/// </summary>
	internal unsafe static void bxb(void *_v)
	{
		RTC.TimedObstacles *_0RL_this;
		RTC.TimedObstacles *_0RL_p= (RTC.TimedObstacles*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= bxc(_0RL_this, 1);
		}
	}
	/// <summary>
	/// Flag bit 1 works as in the other destroy helpers: the contents are always torn down, and
	/// storage is freed only when the bit is set.
	/// </summary>
	internal unsafe static void* bxc(RTC.TimedObstacles *_0RL_this, uint _0RL_doDelete)
	{
		bxd(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	/// <summary>
	/// Only the sequence member at +8 needs teardown, because the rest of the value owns no heap
	/// memory in the code shown here.
	/// </summary>
	internal unsafe static void bxd(RTC.TimedObstacles *_0RL__this)
	{
		bzu((cz*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedObstacles **_sp)
	{
		bool direct_result= dta(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxe(cdrStream *_s, void *_v)
	{
		RTC.TimedMovingObstacles *p= (RTC.TimedMovingObstacles*)_v;
		bpn(p, _s);
	}
	internal unsafe static RTC.TimedMovingObstacles* bxg(RTC.TimedMovingObstacles *_0RL__this)
	{
		bzv((da*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	internal unsafe static void bxh(void *_v)
	{
		RTC.TimedMovingObstacles *_0RL_this;
		RTC.TimedMovingObstacles *_0RL_p= (RTC.TimedMovingObstacles*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= bxi(_0RL_this, 1);
		}
	}
	internal unsafe static void* bxi(RTC.TimedMovingObstacles *_0RL_this, uint _0RL_doDelete)
	{
		bxj(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void bxj(RTC.TimedMovingObstacles *_0RL__this)
	{
		bzw((da*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedMovingObstacles **_sp)
	{
		bool direct_result= dtc(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxk(cdrStream *_s, void *_v)
	{
		RTC.TimedPanTilt *p= (RTC.TimedPanTilt*)_v;
		bpp(p, _s);
	}
	internal unsafe static void bxl(cdrStream *_s, void **_v)
	{
		RTC.TimedPanTilt *_p= (RTC.TimedPanTilt*)@new(24);
		bpq(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bxm(void *_v)
	{
		RTC.TimedPanTilt *_p= (RTC.TimedPanTilt*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedPanTilt **_sp)
	{
		bool direct_result= dte(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxn(cdrStream *_s, void *_v)
	{
		RTC.TimedRollPitchYaw *p= (RTC.TimedRollPitchYaw*)_v;
		bpr(p, _s);
	}
	internal unsafe static void bxo(cdrStream *_s, void **_v)
	{
		RTC.TimedRollPitchYaw *_p= (RTC.TimedRollPitchYaw*)@new(32);
		bps(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bxp(void *_v)
	{
		RTC.TimedRollPitchYaw *_p= (RTC.TimedRollPitchYaw*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedRollPitchYaw **_sp)
	{
		bool direct_result= dtg(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxq(cdrStream *_s, void *_v)
	{
		RTC.TimedXYDouble *p= (RTC.TimedXYDouble*)_v;
		bpt(p, _s);
	}
	internal unsafe static void bxr(cdrStream *_s, void **_v)
	{
		RTC.TimedXYDouble *_p= (RTC.TimedXYDouble*)@new(24);
		bpu(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bxs(void *_v)
	{
		RTC.TimedXYDouble *_p= (RTC.TimedXYDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYDouble **_sp)
	{
		bool direct_result= dti(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxt(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZDouble *p= (RTC.TimedXYZDouble*)_v;
		bpv(p, _s);
	}
	internal unsafe static void bxu(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZDouble *_p= (RTC.TimedXYZDouble*)@new(32);
		bpw(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bxv(void *_v)
	{
		RTC.TimedXYZDouble *_p= (RTC.TimedXYZDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYZDouble **_sp)
	{
		bool direct_result= dtk(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxw(cdrStream *_s, void *_v)
	{
		RTC.TimedXYLong *p= (RTC.TimedXYLong*)_v;
		bpx(p, _s);
	}
	internal unsafe static void bxx(cdrStream *_s, void **_v)
	{
		// The long-coordinate values are small. XY with a timestamp takes 16 bytes and XYZ with a
		// timestamp takes 20, compared with 8 and 12 bytes without.
		RTC.TimedXYLong *_p= (RTC.TimedXYLong*)@new(16);
		bpy(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bxy(void *_v)
	{
		RTC.TimedXYLong *_p= (RTC.TimedXYLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYLong **_sp)
	{
		bool direct_result= dtm(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bxz(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZLong *p= (RTC.TimedXYZLong*)_v;
		bpz(p, _s);
	}
	internal unsafe static void bya(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZLong *_p= (RTC.TimedXYZLong*)@new(20);
		bqa(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void byb(void *_v)
	{
		RTC.TimedXYZLong *_p= (RTC.TimedXYZLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYZLong **_sp)
	{
		bool direct_result= dto(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byc(cdrStream *_s, void *_v)
	{
		RTC.XYDouble *p= (RTC.XYDouble*)_v;
		bqb(p, _s);
	}
	internal unsafe static void byd(cdrStream *_s, void **_v)
	{
		RTC.XYDouble *_p= (RTC.XYDouble*)@new(16);
		bqc(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void bye(void *_v)
	{
		RTC.XYDouble *_p= (RTC.XYDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.XYDouble **_sp)
	{
		bool direct_result= dtq(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byf(cdrStream *_s, void *_v)
	{
		RTC.XYZDouble *p= (RTC.XYZDouble*)_v;
		bqd(p, _s);
	}
	internal unsafe static void byg(cdrStream *_s, void **_v)
	{
		RTC.XYZDouble *_p= (RTC.XYZDouble*)@new(24);
		bqe(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void byh(void *_v)
	{
		RTC.XYZDouble *_p= (RTC.XYZDouble*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.XYZDouble **_sp)
	{
		bool direct_result= dts(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byi(cdrStream *_s, void *_v)
	{
		RTC.XYLong *p= (RTC.XYLong*)_v;
		bqf(p, _s);
	}
	internal unsafe static void byj(cdrStream *_s, void **_v)
	{
		RTC.XYLong *_p= (RTC.XYLong*)@new(8);
		bqg(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void byk(void *_v)
	{
		RTC.XYLong *_p= (RTC.XYLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.XYLong **_sp)
	{
		bool direct_result= dtu(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byl(cdrStream *_s, void *_v)
	{
		RTC.XYZLong *p= (RTC.XYZLong*)_v;
		bqh(p, _s);
	}
	internal unsafe static void bym(cdrStream *_s, void **_v)
	{
		RTC.XYZLong *_p= (RTC.XYZLong*)@new(12);
		bqi(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static void byn(void *_v)
	{
		RTC.XYZLong *_p= (RTC.XYZLong*)_v;
		delete(_p);
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.XYZLong **_sp)
	{
		bool direct_result= dtw(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byo(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZDoubleSeq *p= (RTC.TimedXYZDoubleSeq*)_v;
		bqj(p, _s);
	}
	internal unsafe static RTC.TimedXYZDoubleSeq* byq(RTC.TimedXYZDoubleSeq *_0RL__this)
	{
		bzx((db*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	internal unsafe static void byr(void *_v)
	{
		RTC.TimedXYZDoubleSeq *_0RL_this;
		RTC.TimedXYZDoubleSeq *_0RL_p= (RTC.TimedXYZDoubleSeq*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= bys(_0RL_this, 1);
		}
	}
	internal unsafe static void* bys(RTC.TimedXYZDoubleSeq *_0RL_this, uint _0RL_doDelete)
	{
		byt(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void byt(RTC.TimedXYZDoubleSeq *_0RL__this)
	{
		bzy((db*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYZDoubleSeq **_sp)
	{
		bool direct_result= dty(_a, _sp);
		return direct_result;
	}
	internal unsafe static void byu(cdrStream *_s, void *_v)
	{
		RTC.TimedXYZLongSeq *p= (RTC.TimedXYZLongSeq*)_v;
		bql(p, _s);
	}
	internal unsafe static RTC.TimedXYZLongSeq* byw(RTC.TimedXYZLongSeq *_0RL__this)
	{
		bzz((dc*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	internal unsafe static void byx(void *_v)
	{
		RTC.TimedXYZLongSeq *_0RL_this;
		RTC.TimedXYZLongSeq *_0RL_p= (RTC.TimedXYZLongSeq*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= byy(_0RL_this, 1);
		}
	}
	internal unsafe static void* byy(RTC.TimedXYZLongSeq *_0RL_this, uint _0RL_doDelete)
	{
		byz(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void byz(RTC.TimedXYZLongSeq *_0RL__this)
	{
		caa((dc*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYZLongSeq **_sp)
	{
		bool direct_result= dua(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bza(cdrStream *_s, void *_v)
	{
		RTC.TimedXYDoubleSeq *p= (RTC.TimedXYDoubleSeq*)_v;
		bqn(p, _s);
	}
	internal unsafe static RTC.TimedXYDoubleSeq* bzc(RTC.TimedXYDoubleSeq *_0RL__this)
	{
		cab((dd*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	internal unsafe static void bzd(void *_v)
	{
		RTC.TimedXYDoubleSeq *_0RL_this;
		RTC.TimedXYDoubleSeq *_0RL_p= (RTC.TimedXYDoubleSeq*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= bze(_0RL_this, 1);
		}
	}
	internal unsafe static void* bze(RTC.TimedXYDoubleSeq *_0RL_this, uint _0RL_doDelete)
	{
		bzf(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void bzf(RTC.TimedXYDoubleSeq *_0RL__this)
	{
		cac((dd*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYDoubleSeq **_sp)
	{
		bool direct_result= duc(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bzg(cdrStream *_s, void *_v)
	{
		RTC.TimedXYLongSeq *p= (RTC.TimedXYLongSeq*)_v;
		bqp(p, _s);
	}
	internal unsafe static RTC.TimedXYLongSeq* bzi(RTC.TimedXYLongSeq *_0RL__this)
	{
		cad((de*)((int)_0RL__this + 8));
		return _0RL__this;
	}
	internal unsafe static void bzj(void *_v)
	{
		RTC.TimedXYLongSeq *_0RL_this;
		RTC.TimedXYLongSeq *_0RL_p= (RTC.TimedXYLongSeq*)_v;
		_0RL_this= _0RL_p;
		if (_0RL_this != null)
		{
			void* direct_result= bzk(_0RL_this, 1);
		}
	}
	internal unsafe static void* bzk(RTC.TimedXYLongSeq *_0RL_this, uint _0RL_doDelete)
	{
		bzl(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void bzl(RTC.TimedXYLongSeq *_0RL__this)
	{
		cae((de*)((int)_0RL__this + 8));
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool bkc(Any *_a, RTC.TimedXYLongSeq **_sp)
	{
		bool direct_result= due(_a, _sp);
		return direct_result;
	}
	internal unsafe static void bzm(cdrStream *_s, void *_v)
	{
		omniObjRef *_0RL_p= (omniObjRef*)_v;
		dkn(_0RL_p, _s);
	}
	/// <summary>
	/// The reference read from the stream is stored in the out slot, and the caller must release it
	/// through the matching release helper.
	/// </summary>
	internal unsafe static void bzn(cdrStream *_s, void **_v)
	{
		omniObjRef *_0RL_objref= (omniObjRef*)dko(yb, _s);
		*((int*)_v)= (int)_0RL_objref;
	}
	/// <summary>
	/// A null reference is skipped, so empty slots can be released without a check.
	/// </summary>
	internal unsafe static void bzo(void *_v)
	{
		omniObjRef *_0RL_p= (omniObjRef*)_v;
		if (_0RL_p != null)
		{
			dkx(_0RL_p);
		}
	}
	internal unsafe static void bzp(cdrStream *_s, void *_v)
	{
		omniObjRef *_0RL_p= (omniObjRef*)_v;
		dkn(_0RL_p, _s);
	}
	internal unsafe static void bzq(cdrStream *_s, void **_v)
	{
		// This reads a reference the same way as above, but against the type descriptor returned
		// by btq.
		omniObjRef *_0RL_objref= (omniObjRef*)dko(aam, _s);
		*((int*)_v)= (int)_0RL_objref;
	}
	internal unsafe static void bzr(void *_v)
	{
		omniObjRef *_0RL_p= (omniObjRef*)_v;
		if (_0RL_p != null)
		{
			dkx(_0RL_p);
		}
	}
	/// <summary>
	/// This constructs the inner sequence by delegating to the empty-sequence setup.
	/// </summary>
	internal unsafe static aa* bzs(aa *_0RL__this)
	{
		cam((ad*)_0RL__this);
		return _0RL__this;
	}
	internal unsafe static cz* bzt(cz *_0RL__this)
	{
		cao((dg*)_0RL__this);
		return _0RL__this;
	}
	/// <summary>
	/// This copy form sets up the sequence from s. Like the plain form, it returns this so calls
	/// can be chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static cz* bzt(cz *_0RL__this, cz *s)
	{
		cao((dg*)_0RL__this, (dg*)s);
		return _0RL__this;
	}
	/// <summary>
	/// This destroys the sequence and frees the buffer only if the sequence owns it.
	/// </summary>
	internal unsafe static void bzu(cz *_0RL__this)
	{
		can((dg*)_0RL__this);
	}
	internal unsafe static da* bzv(da *_0RL__this)
	{
		caq((dh*)_0RL__this);
		return _0RL__this;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static da* bzv(da *_0RL__this, da *s)
	{
		caq((dh*)_0RL__this, (dh*)s);
		return _0RL__this;
	}
	internal unsafe static void bzw(da *_0RL__this)
	{
		cap((dh*)_0RL__this);
	}
	internal unsafe static db* bzx(db *_0RL__this)
	{
		cas((di*)_0RL__this);
		return _0RL__this;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static db* bzx(db *_0RL__this, db *s)
	{
		cas((di*)_0RL__this, (di*)s);
		return _0RL__this;
	}
	internal unsafe static void bzy(db *_0RL__this)
	{
		car((di*)_0RL__this);
	}
	internal unsafe static dc* bzz(dc *_0RL__this)
	{
		cau((dj*)_0RL__this);
		return _0RL__this;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static dc* bzz(dc *_0RL__this, dc *s)
	{
		cau((dj*)_0RL__this, (dj*)s);
		return _0RL__this;
	}
	internal unsafe static void caa(dc *_0RL__this)
	{
		cat((dj*)_0RL__this);
	}
	internal unsafe static dd* cab(dd *_0RL__this)
	{
		caw((dk*)_0RL__this);
		return _0RL__this;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static dd* cab(dd *_0RL__this, dd *s)
	{
		caw((dk*)_0RL__this, (dk*)s);
		return _0RL__this;
	}
	internal unsafe static void cac(dd *_0RL__this)
	{
		cav((dk*)_0RL__this);
	}
	internal unsafe static de* cad(de *_0RL__this)
	{
		cay((dl*)_0RL__this);
		return _0RL__this;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static de* cad(de *_0RL__this, de *s)
	{
		cay((dl*)_0RL__this, (dl*)s);
		return _0RL__this;
	}
	internal unsafe static void cae(de *_0RL__this)
	{
		cax((dl*)_0RL__this);
	}
	/// <summary>
	/// This starts the holder empty, so a first assignment or teardown has nothing to free.
	/// </summary>
	internal unsafe static df* caf(df *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		return _0RL__this;
	}
	/// <summary>
	/// The holder stores a single pointer at offset 0. Zero means it holds nothing, and any other
	/// value is a sequence that this holder owns and destroys.
	/// </summary>
	internal unsafe static void cag(df *_0RL__this)
	{
		if (*((int*)_0RL__this) != 0)
		{
			RTC.TimedDoubleSeq *_0RL_tmp= (RTC.TimedDoubleSeq*)*((int*)_0RL__this);
			if (_0RL_tmp != null)
			{
				void* direct_result= cak(_0RL_tmp, 1);
			}
		}
	}
	/// <summary>
	/// The old sequence is destroyed before the new pointer is stored, so the holder takes
	/// ownership of p. Passing the same pointer that is already held would store a pointer to a
	/// sequence that has just been freed.
	/// </summary>
	internal unsafe static df* cah(df *_0RL__this, RTC.TimedDoubleSeq *p)
	{
		RTC.TimedDoubleSeq *_0RL_tmp;
		df*        direct_result;
		if (*((int*)_0RL__this) != 0)
		{
			_0RL_tmp= (RTC.TimedDoubleSeq*)*((int*)_0RL__this);
			if (_0RL_tmp != null)
			{
				void* direct_result_d= cak(_0RL_tmp, 1);
			}
		}
		*((int*)_0RL__this)= (int)p;
		direct_result= _0RL__this;
		return direct_result;
	}
	/// <summary>
	/// Both accessors return the stored pointer without giving up ownership. The holder still frees
	/// it later.
	/// </summary>
	internal unsafe static RTC.TimedDoubleSeq* cai(df *_0RL__this)
	{
		RTC.TimedDoubleSeq *direct_result= (RTC.TimedDoubleSeq*)*((int*)_0RL__this);
		return direct_result;
	}
	internal unsafe static RTC.TimedDoubleSeq* caj(df *_0RL__this)
	{
		RTC.TimedDoubleSeq *direct_result= (RTC.TimedDoubleSeq*)*((int*)_0RL__this);
		return direct_result;
	}
	/// <summary>
	/// Flag bit 1 decides whether storage is released after the contents are torn down. With the
	/// bit clear, only the members are destroyed, which suits objects the caller frees itself.
	/// </summary>
	internal unsafe static void* cak(RTC.TimedDoubleSeq *_0RL_this, uint _0RL_doDelete)
	{
		cal(_0RL_this);
		if ((_0RL_doDelete & 1) != 0)
		{
			delete(_0RL_this);
		}
		void* direct_result= (void*)_0RL_this;
		return direct_result;
	}
	internal unsafe static void cal(RTC.TimedDoubleSeq *_0RL__this)
	{
		// The sequence member sits 8 bytes into the value, after the leading timestamp fields.
		bni((aa*)((int)_0RL__this + 8));
	}
	internal unsafe static ad* cam(ad *_0RL__this)
	{
		caz((ab*)_0RL__this);
		return _0RL__this;
	}
	internal unsafe static void can(dg *_0RL__this)
	{
		// The buffer at offset 12 is freed only when the byte at offset 8 is nonzero. With that
		// byte clear, the memory belongs to someone else and is left alone.
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbb((RTC.TimedObstacle*)*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	/// <summary>
	/// This sets up an empty sequence: capacity 0, length 0, the offset-8 byte set to 1 so later
	/// buffers are freed here, the offset-9 byte cleared so the sequence is unbounded, and no
	/// buffer. The free routine above depends on these offsets, so the layout must stay in step
	/// with it.
	/// </summary>
	internal unsafe static dg* cao(dg *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	/// <summary>
	/// This is the same release rule as the obstacle buffer, with moving-obstacle elements.
	/// </summary>
	internal unsafe static void cap(dh *_0RL__this)
	{
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbd((RTC.TimedMovingObstacle*)*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	internal unsafe static dh* caq(dh *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	/// <summary>
	/// This is the same release rule, with the buffer pointer passed on as a raw int.
	/// </summary>
	internal unsafe static void car(di *_0RL__this)
	{
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbf(*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	internal unsafe static di* cas(di *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	internal unsafe static void cat(dj *_0RL__this)
	{
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbh(*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	internal unsafe static dj* cau(dj *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	internal unsafe static void cav(dk *_0RL__this)
	{
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbj(*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	internal unsafe static dk* caw(dk *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	internal unsafe static void cax(dl *_0RL__this)
	{
		if (*((byte*)_0RL__this + 8) != 0 && *((int*)((int)_0RL__this + 12)) != 0)
		{
			cbl(*((int*)((int)_0RL__this + 12)));
		}
		*((int*)((int)_0RL__this + 12))= 0;
	}
	internal unsafe static dl* cay(dl *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	/// <summary>
	/// This gives the same empty-sequence setup for the sequence held inside the double-sequence
	/// value.
	/// </summary>
	internal unsafe static ab* caz(ab *_0RL__this)
	{
		*((int*)_0RL__this)= 0;
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= 0;
		*((int*)((int)_0RL__this + 12))= 0;
		return _0RL__this;
	}
	internal unsafe static void cba(dg *_0RL__this, uint len)
	{
		// When the flag byte at offset 9 is set, the int at offset 0 is a hard limit, so asking
		// for a longer length raises the bound-check error instead of growing the buffer.
		if (*((byte*)_0RL__this + 9) != 0 && len > (uint)*((int*)_0RL__this))
		{
			_CORBA_bound_check_error();
		}
		// A length of zero never touches the buffer. It only records the new length, so an empty
		// sequence keeps whatever storage it already has.
		if (len != 0)
		{
			// The buffer is reallocated only when none exists yet or when the new length exceeds
			// the int at offset 0. Shrinking, or growing within that capacity, reuses the current
			// storage.
			if (*((int*)((int)_0RL__this + 12)) == 0 || len > (uint)*((int*)_0RL__this))
			{
				uint      _0RL_max;
				// The new size is the larger of the requested length and the current capacity. For
				// example, capacity 10 with length 4 and no buffer allocates 10, while length 15
				// allocates 15.
				if (len > (uint)*((int*)_0RL__this))
				{
					_0RL_max= len;
				}
				else
				{
					_0RL_max= (uint)*((int*)_0RL__this);
				}
				cbm(_0RL__this, _0RL_max);
			}
		}
		*((int*)((int)_0RL__this + 4))= (int)len;
	}
	/// <summary>
	/// A null pointer is skipped here, so callers may pass an empty buffer slot.
	/// </summary>
	internal unsafe static void cbb(RTC.TimedObstacle *b)
	{
		if (b != null)
		{
			delete(b);
		}
	}
	internal unsafe static void cbc(dh *_0RL__this, uint len)
	{
		if (*((byte*)_0RL__this + 9) != 0 && len > (uint)*((int*)_0RL__this))
		{
			_CORBA_bound_check_error();
		}
		// This mirrors the length setter above for the moving-obstacle layout. Only the
		// reallocation call differs.
		if (len != 0)
		{
			if (*((int*)((int)_0RL__this + 12)) == 0 || len > (uint)*((int*)_0RL__this))
			{
				uint      _0RL_max;
				if (len > (uint)*((int*)_0RL__this))
				{
					_0RL_max= len;
				}
				else
				{
					_0RL_max= (uint)*((int*)_0RL__this);
				}
				cbn(_0RL__this, _0RL_max);
			}
		}
		*((int*)((int)_0RL__this + 4))= (int)len;
	}
	internal unsafe static void cbd(RTC.TimedMovingObstacle *b)
	{
		if (b != null)
		{
			delete(b);
		}
	}
	// Repository ids of the two interfaces, and the ORB library version that btx reads.
	internal unsafe static sbyte* aam;
	internal unsafe static sbyte* yb;
	internal unsafe static void* bje;
	internal static int ub;
	// The typecodes made at start-up, and the public ones that bue ... bwj copy them to.
	internal unsafe static TypeCode* zw, vb, wv, ya, zg, xo, wk, so, zv, ug, uu, wj, xa, sq, sz, vl, sw, th, xj, si;
	internal unsafe static TypeCode* ye, yi, yh, wa, xg, yg, wl, xl, yk, tb, xx, yj, sl, yf, ym, xd, vi, yd, wr, yl;
	/// <summary>
	/// The module start-up: the library version, the repository ids, the made typecodes, then
	/// their public copies.
	/// </summary>
	unsafe static Module1()
	{
		bje= orbLibraryVersion;
		btx();
		aam= NewCString("IDL:LRFInfo:1.0");
		yb= NewCString("IDL:CameraInfo:1.0");
		zw= MakeTypeCode("IDL:RTC/TimedVelocity:1.0");
		vb= MakeTypeCode("IDL:RTC/TimedOdometry:1.0");
		wv= MakeTypeCode("IDL:RTC/TimedObstacle:1.0");
		ya= MakeTypeCode("IDL:RTC/TimedMovingObstacle:1.0");
		zg= MakeTypeCode("IDL:RTC/TimedObstacles:1.0");
		xo= MakeTypeCode("IDL:RTC/TimedMovingObstacles:1.0");
		wk= MakeTypeCode("IDL:RTC/TimedPanTilt:1.0");
		so= MakeTypeCode("IDL:RTC/TimedRollPitchYaw:1.0");
		zv= MakeTypeCode("IDL:RTC/TimedXYDouble:1.0");
		ug= MakeTypeCode("IDL:RTC/TimedXYZDouble:1.0");
		uu= MakeTypeCode("IDL:RTC/TimedXYLong:1.0");
		wj= MakeTypeCode("IDL:RTC/TimedXYZLong:1.0");
		xa= MakeTypeCode("IDL:RTC/XYDouble:1.0");
		sq= MakeTypeCode("IDL:RTC/XYZDouble:1.0");
		sz= MakeTypeCode("IDL:RTC/XYLong:1.0");
		vl= MakeTypeCode("IDL:RTC/XYZLong:1.0");
		sw= MakeTypeCode("IDL:RTC/TimedXYZDoubleSeq:1.0");
		th= MakeTypeCode("IDL:RTC/TimedXYZLongSeq:1.0");
		xj= MakeTypeCode("IDL:RTC/TimedXYDoubleSeq:1.0");
		si= MakeTypeCode("IDL:RTC/TimedXYLongSeq:1.0");
		bue();
		buh();
		buk();
		bun();
		buq();
		but();
		buw();
		buz();
		bvc();
		bvf();
		bvi();
		bvl();
		bvo();
		bvr();
		bvu();
		bvx();
		bwa();
		bwd();
		bwg();
		bwj();
	}
	internal unsafe static void bpd(RTC.TimedVelocity *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static void bpe(RTC.TimedVelocity *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static bool dss(Any *_a, RTC.TimedVelocity **_sp)
	{
		bool direct_result= PR_extract(_a, zw, &bwn, &bwm, &bwo, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpf(RTC.TimedOdometry *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void bpg(RTC.TimedOdometry *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool dsu(Any *_a, RTC.TimedOdometry **_sp)
	{
		bool direct_result= PR_extract(_a, vb, &bwq, &bwp, &bwr, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bph(RTC.TimedObstacle *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void bpi(RTC.TimedObstacle *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool dsw(Any *_a, RTC.TimedObstacle **_sp)
	{
		bool direct_result= PR_extract(_a, wv, &bwt, &bws, &bwu, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpj(RTC.TimedMovingObstacle *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 5, _s);
	}
	internal unsafe static void bpk(RTC.TimedMovingObstacle *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 5, _s);
	}
	internal unsafe static bool dsy(Any *_a, RTC.TimedMovingObstacle **_sp)
	{
		bool direct_result= PR_extract(_a, ya, &bww, &bwv, &bwx, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpl(RTC.TimedObstacles *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bph((RTC.TimedObstacle*)(*((int*)((int)p + 20)) + i * 32), _s);
		}
	}
	internal unsafe static void bpm(RTC.TimedObstacles *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cba((dg*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bpi((RTC.TimedObstacle*)(*((int*)((int)p + 20)) + i * 32), _s);
		}
	}
	internal unsafe static void bwz(cdrStream *_s, void **_v)
	{
		RTC.TimedObstacles *_p= (RTC.TimedObstacles*)@new(24);
		bxa(_p);
		bpm(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool dta(Any *_a, RTC.TimedObstacles **_sp)
	{
		bool direct_result= PR_extract(_a, zg, &bwz, &bwy, &bxb, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpn(RTC.TimedMovingObstacles *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bpj((RTC.TimedMovingObstacle*)(*((int*)((int)p + 20)) + i * 48), _s);
		}
	}
	internal unsafe static void bpo(RTC.TimedMovingObstacles *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cbc((dh*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bpk((RTC.TimedMovingObstacle*)(*((int*)((int)p + 20)) + i * 48), _s);
		}
	}
	internal unsafe static void bxf(cdrStream *_s, void **_v)
	{
		RTC.TimedMovingObstacles *_p= (RTC.TimedMovingObstacles*)@new(24);
		bxg(_p);
		bpo(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool dtc(Any *_a, RTC.TimedMovingObstacles **_sp)
	{
		bool direct_result= PR_extract(_a, xo, &bxf, &bxe, &bxh, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpp(RTC.TimedPanTilt *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static void bpq(RTC.TimedPanTilt *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static bool dte(Any *_a, RTC.TimedPanTilt **_sp)
	{
		bool direct_result= PR_extract(_a, wk, &bxl, &bxk, &bxm, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpr(RTC.TimedRollPitchYaw *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void bps(RTC.TimedRollPitchYaw *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool dtg(Any *_a, RTC.TimedRollPitchYaw **_sp)
	{
		bool direct_result= PR_extract(_a, so, &bxo, &bxn, &bxp, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpt(RTC.TimedXYDouble *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static void bpu(RTC.TimedXYDouble *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 2, _s);
	}
	internal unsafe static bool dti(Any *_a, RTC.TimedXYDouble **_sp)
	{
		bool direct_result= PR_extract(_a, zv, &bxr, &bxq, &bxs, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpv(RTC.TimedXYZDouble *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		MarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static void bpw(RTC.TimedXYZDouble *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		UnmarshalDoubles((void*)((int)p + 8), 3, _s);
	}
	internal unsafe static bool dtk(Any *_a, RTC.TimedXYZDouble **_sp)
	{
		bool direct_result= PR_extract(_a, ug, &bxu, &bxt, &bxv, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpx(RTC.TimedXYLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 4, _s);
	}
	internal unsafe static void bpy(RTC.TimedXYLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 4, _s);
	}
	internal unsafe static bool dtm(Any *_a, RTC.TimedXYLong **_sp)
	{
		bool direct_result= PR_extract(_a, uu, &bxx, &bxw, &bxy, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bpz(RTC.TimedXYZLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 5, _s);
	}
	internal unsafe static void bqa(RTC.TimedXYZLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 5, _s);
	}
	internal unsafe static bool dto(Any *_a, RTC.TimedXYZLong **_sp)
	{
		bool direct_result= PR_extract(_a, wj, &bya, &bxz, &byb, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqb(RTC.XYDouble *p, cdrStream *_s)
	{
		MarshalDoubles(p, 2, _s);
	}
	internal unsafe static void bqc(RTC.XYDouble *p, cdrStream *_s)
	{
		UnmarshalDoubles(p, 2, _s);
	}
	internal unsafe static bool dtq(Any *_a, RTC.XYDouble **_sp)
	{
		bool direct_result= PR_extract(_a, xa, &byd, &byc, &bye, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqd(RTC.XYZDouble *p, cdrStream *_s)
	{
		MarshalDoubles(p, 3, _s);
	}
	internal unsafe static void bqe(RTC.XYZDouble *p, cdrStream *_s)
	{
		UnmarshalDoubles(p, 3, _s);
	}
	internal unsafe static bool dts(Any *_a, RTC.XYZDouble **_sp)
	{
		bool direct_result= PR_extract(_a, sq, &byg, &byf, &byh, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqf(RTC.XYLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
	}
	internal unsafe static void bqg(RTC.XYLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
	}
	internal unsafe static bool dtu(Any *_a, RTC.XYLong **_sp)
	{
		bool direct_result= PR_extract(_a, sz, &byj, &byi, &byk, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqh(RTC.XYZLong *p, cdrStream *_s)
	{
		MarshalLongs(p, 3, _s);
	}
	internal unsafe static void bqi(RTC.XYZLong *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 3, _s);
	}
	internal unsafe static bool dtw(Any *_a, RTC.XYZLong **_sp)
	{
		bool direct_result= PR_extract(_a, vl, &bym, &byl, &byn, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqj(RTC.TimedXYZDoubleSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqd((RTC.XYZDouble*)(*((int*)((int)p + 20)) + i * 24), _s);
		}
	}
	internal unsafe static void bqk(RTC.TimedXYZDoubleSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cbe((di*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqe((RTC.XYZDouble*)(*((int*)((int)p + 20)) + i * 24), _s);
		}
	}
	internal unsafe static void byp(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZDoubleSeq *_p= (RTC.TimedXYZDoubleSeq*)@new(24);
		byq(_p);
		bqk(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool dty(Any *_a, RTC.TimedXYZDoubleSeq **_sp)
	{
		bool direct_result= PR_extract(_a, sw, &byp, &byo, &byr, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bql(RTC.TimedXYZLongSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqh((RTC.XYZLong*)(*((int*)((int)p + 20)) + i * 12), _s);
		}
	}
	internal unsafe static void bqm(RTC.TimedXYZLongSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cbg((dj*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqi((RTC.XYZLong*)(*((int*)((int)p + 20)) + i * 12), _s);
		}
	}
	internal unsafe static void byv(cdrStream *_s, void **_v)
	{
		RTC.TimedXYZLongSeq *_p= (RTC.TimedXYZLongSeq*)@new(24);
		byw(_p);
		bqm(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool dua(Any *_a, RTC.TimedXYZLongSeq **_sp)
	{
		bool direct_result= PR_extract(_a, th, &byv, &byu, &byx, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqn(RTC.TimedXYDoubleSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqb((RTC.XYDouble*)(*((int*)((int)p + 20)) + i * 16), _s);
		}
	}
	internal unsafe static void bqo(RTC.TimedXYDoubleSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cbi((dk*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqc((RTC.XYDouble*)(*((int*)((int)p + 20)) + i * 16), _s);
		}
	}
	internal unsafe static void bzb(cdrStream *_s, void **_v)
	{
		RTC.TimedXYDoubleSeq *_p= (RTC.TimedXYDoubleSeq*)@new(24);
		bzc(_p);
		bqo(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool duc(Any *_a, RTC.TimedXYDoubleSeq **_sp)
	{
		bool direct_result= PR_extract(_a, xj, &bzb, &bza, &bzd, (void**)_sp);
		return direct_result;
	}
	internal unsafe static void bqp(RTC.TimedXYLongSeq *p, cdrStream *_s)
	{
		MarshalLongs(p, 2, _s);
		PutLong(_s, *((int*)((int)p + 12)));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqf((RTC.XYLong*)(*((int*)((int)p + 20)) + i * 8), _s);
		}
	}
	internal unsafe static void bqq(RTC.TimedXYLongSeq *p, cdrStream *_s)
	{
		UnmarshalLongs(p, 2, _s);
		cbk((dl*)((int)p + 8), (uint)GetLong(_s));
		for (int i= 0; i < *((int*)((int)p + 12)); i++)
		{
			bqg((RTC.XYLong*)(*((int*)((int)p + 20)) + i * 8), _s);
		}
	}
	internal unsafe static void bzh(cdrStream *_s, void **_v)
	{
		RTC.TimedXYLongSeq *_p= (RTC.TimedXYLongSeq*)@new(24);
		bzi(_p);
		bqq(_p, _s);
		*((int*)_v)= (int)_p;
	}
	internal unsafe static bool due(Any *_a, RTC.TimedXYLongSeq **_sp)
	{
		bool direct_result= PR_extract(_a, si, &bzh, &bzg, &bzj, (void**)_sp);
		return direct_result;
	}
	/// <summary>
	/// The fields of a value go to the stream in order; Time is two longs.
	/// </summary>
	internal unsafe static void MarshalLongs(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			PutLong(_s, ((int*)p)[i]);
		}
	}
	internal unsafe static void UnmarshalLongs(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			((int*)p)[i]= GetLong(_s);
		}
	}
	internal unsafe static void MarshalDoubles(void *p, int count, cdrStream *_s)
	{
		for (int i= 0; i < count; i++)
		{
			PutDouble(_s, ((double*)p)[i]);
		}
	}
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
	internal unsafe static void btr(POA_CameraInfo *_0RL__this)
	{
	}
	internal unsafe static void btu(POA_LRFInfo *_0RL__this)
	{
	}
	internal unsafe static void bsd(_impl_CameraInfo *_0RL__this)
	{
	}
	internal unsafe static void btl(_impl_LRFInfo *_0RL__this)
	{
	}
	/// <summary>
	/// A nil MapInfo reference, as an int and as a pointer.
	/// </summary>
	internal static int ble()
	{
		return 0;
	}
	internal unsafe static _objref_MapInfo* bln()
	{
		return null;
	}
	internal unsafe static void blg(int p)
	{
		if (p != 0)
		{
			dkx((omniObjRef*)p);
		}
	}
	/// <summary>
	/// Buffers of the coordinate sequences are freed here; a zero buffer is skipped.
	/// </summary>
	internal unsafe static void cbf(int b)
	{
		if (b != 0)
		{
			delete((void*)b);
		}
	}
	internal unsafe static void cbh(int b)
	{
		cbf(b);
	}
	internal unsafe static void cbj(int b)
	{
		cbf(b);
	}
	internal unsafe static void cbl(int b)
	{
		cbf(b);
	}
	internal unsafe static void cbm(dg *_0RL__this, uint max)
	{
		GrowSequence(_0RL__this, max, 32);
	}
	internal unsafe static void cbn(dh *_0RL__this, uint max)
	{
		GrowSequence(_0RL__this, max, 48);
	}
	/// <summary>
	/// This gives a sequence a new buffer of max elements of the given size, holding its current
	/// elements. The old buffer is freed when the byte at offset 8 says the sequence owns it; the
	/// new one is always owned.
	/// </summary>
	internal unsafe static void GrowSequence(void *_0RL__this, uint max, uint size)
	{
		byte *b= (byte*)@new(max * size);
		if (*((int*)((int)_0RL__this + 12)) != 0)
		{
			System.Buffer.MemoryCopy((void*)*((int*)((int)_0RL__this + 12)), b, max * size, (uint)*((int*)((int)_0RL__this + 4)) * size);
			if (*((byte*)_0RL__this + 8) != 0)
			{
				delete((void*)*((int*)((int)_0RL__this + 12)));
			}
		}
		*((int*)((int)_0RL__this + 12))= (int)b;
		*((int*)_0RL__this)= (int)max;
		*((sbyte*)_0RL__this + 8)= 1;
	}
	/// <summary>
	/// The length rule of cba for the coordinate sequences, whose elements differ only in size.
	/// </summary>
	internal unsafe static void SetSequenceLength(void *_0RL__this, uint len, uint size)
	{
		if (*((byte*)_0RL__this + 9) != 0 && len > (uint)*((int*)_0RL__this))
		{
			_CORBA_bound_check_error();
		}
		if (len != 0 && (*((int*)((int)_0RL__this + 12)) == 0 || len > (uint)*((int*)_0RL__this)))
		{
			GrowSequence(_0RL__this, System.Math.Max(len, (uint)*((int*)_0RL__this)), size);
		}
		*((int*)((int)_0RL__this + 4))= (int)len;
	}
	internal unsafe static void cbe(di *_0RL__this, uint len)
	{
		SetSequenceLength(_0RL__this, len, 24);
	}
	internal unsafe static void cbg(dj *_0RL__this, uint len)
	{
		SetSequenceLength(_0RL__this, len, 12);
	}
	internal unsafe static void cbi(dk *_0RL__this, uint len)
	{
		SetSequenceLength(_0RL__this, len, 16);
	}
	internal unsafe static void cbk(dl *_0RL__this, uint len)
	{
		SetSequenceLength(_0RL__this, len, 8);
	}
	/// <summary>
	/// The copy takes max and the bound from s and starts empty and owning, with no buffer; then
	/// it takes s's length and a copy of its elements in a buffer of its own.
	/// </summary>
	internal unsafe static void CopySequence(void *_0RL__this, void *s, uint size)
	{
		uint len= (uint)*((int*)((int)s + 4));
		*((int*)_0RL__this)= *((int*)s);
		*((int*)((int)_0RL__this + 4))= 0;
		*((sbyte*)_0RL__this + 8)= 1;
		*((sbyte*)_0RL__this + 9)= *((sbyte*)s + 9);
		*((int*)((int)_0RL__this + 12))= 0;
		SetSequenceLength(_0RL__this, len, size);
		if (len != 0)
		{
			System.Buffer.MemoryCopy((void*)*((int*)((int)s + 12)), (void*)*((int*)((int)_0RL__this + 12)), len * size, len * size);
		}
	}
	internal unsafe static dg* cao(dg *_0RL__this, dg *s)
	{
		CopySequence(_0RL__this, s, 32);
		return _0RL__this;
	}
	internal unsafe static dh* caq(dh *_0RL__this, dh *s)
	{
		CopySequence(_0RL__this, s, 48);
		return _0RL__this;
	}
	internal unsafe static di* cas(di *_0RL__this, di *s)
	{
		CopySequence(_0RL__this, s, 24);
		return _0RL__this;
	}
	internal unsafe static dj* cau(dj *_0RL__this, dj *s)
	{
		CopySequence(_0RL__this, s, 12);
		return _0RL__this;
	}
	internal unsafe static dk* caw(dk *_0RL__this, dk *s)
	{
		CopySequence(_0RL__this, s, 16);
		return _0RL__this;
	}
	internal unsafe static dl* cay(dl *_0RL__this, dl *s)
	{
		CopySequence(_0RL__this, s, 8);
		return _0RL__this;
	}
	/// <summary>
	/// The double sequence has the layout and release rule of the coordinate sequences.
	/// </summary>
	internal unsafe static void bni(aa *_0RL__this)
	{
		car((di*)_0RL__this);
	}
}
