// Stand-in for the RT-middleware (OpenRTM-aist): the return code, the servant, skeleton and
// implementation base types, the consumer base and the InPortAny/OutPortAny reference helpers.
// The base objects hold nothing here, so their destructors are empty.
using System.Runtime.InteropServices;

namespace RTC
{
	/// <summary>
	/// Only RTC_OK is defined here, whereas the RTC ReturnCode_t also has error values such as
	/// RTC_ERROR, BAD_PARAMETER and PRECONDITION_NOT_MET.
	/// </summary>
	internal enum ReturnCode_t { RTC_OK }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CorbaConsumerBase {}
	internal struct DataInPort {}
	internal struct DataOutPort {}
	internal struct InPortProvider {}
	internal struct OutPortBase { internal struct Publisher {} }
	internal struct PortBase {}
	internal struct _impl_ComponentAction {}
	internal struct _impl_DataFlowComponent {}
	internal struct _impl_DataFlowComponentAction {}
	internal struct _impl_DataFlowParticipant {}
	internal struct _impl_InPortAny {}
	internal struct _impl_LightweightRTObject {}
	internal struct _impl_OutPortAny {}
	internal struct _impl_Port {}
	internal struct _impl_RTObject {}
	internal struct _objref_InPortAny {}
	internal struct _objref_OutPortAny {}
}

namespace POA_RTC
{
	internal struct ComponentAction {}
	internal struct DataFlowComponent {}
	internal struct DataFlowComponentAction {}
	internal struct DataFlowParticipant {}
	internal struct InPortAny {}
	internal struct LightweightRTObject {}
	internal struct OutPortAny {}
	internal struct Port {}
	internal struct RTObject {}
}

namespace POA_SDOPackage
{
	internal struct SDO {}
	internal struct SDOService {}
	internal struct SDOSystemElement {}
}

namespace SDOPackage
{
	internal struct NVList {}
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NameValue {}
	internal struct _impl_SDO {}
	internal struct _impl_SDOService {}
	internal struct _impl_SDOSystemElement {}
}

internal partial class Module1
{
	internal static int InPortAnyHelperNil() => 0;

	internal static int OutPortAnyHelperNil() => 0;

	internal static unsafe RTC._objref_InPortAny* InPortAnyNil() => null;

	internal static unsafe RTC._objref_OutPortAny* OutPortAnyNil() => null;

	internal static unsafe void InPortAnyHelperRelease(int p)
	{
		if (p != 0)
		{
			ReleaseObjRef((omniObjRef*)p);
		}
	}

	internal static void OutPortAnyHelperRelease(int p) => InPortAnyHelperRelease(p);

	internal static unsafe void OutPortAnyHelperDuplicate(int p)
	{
		DuplicateObjRef((omniObjRef*)p);
	}

	/// <summary>
	/// Sets up the consumer base with a nil object reference at +4.
	/// </summary>
	internal static unsafe void InitCorbaConsumerBase(RTC.CorbaConsumerBase* consumer)
	{
		*(int*)((nint)consumer + 4) = 0;
	}

	internal static unsafe void Destroy(SDOPackage._impl_SDO* p)
	{
	}

	internal static unsafe void Destroy(SDOPackage._impl_SDOService* p)
	{
	}

	internal static unsafe void Destroy(SDOPackage._impl_SDOSystemElement* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.Port* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.RTObject* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.OutPortAny* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.LightweightRTObject* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.DataFlowParticipant* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.DataFlowComponent* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.DataFlowComponentAction* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.ComponentAction* p)
	{
	}

	internal static unsafe void Destroy(POA_RTC.InPortAny* p)
	{
	}

	internal static unsafe void Destroy(POA_SDOPackage.SDO* p)
	{
	}

	internal static unsafe void Destroy(POA_SDOPackage.SDOSystemElement* p)
	{
	}

	internal static unsafe void Destroy(POA_SDOPackage.SDOService* p)
	{
	}

	internal static unsafe void Destroy(RTC.DataOutPort* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_LightweightRTObject* p)
	{
	}

	internal static unsafe void Destroy(RTC.PortBase* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_DataFlowComponent* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_RTObject* p)
	{
	}

	internal static unsafe void Destroy(RTC.DataInPort* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_InPortAny* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_OutPortAny* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_DataFlowComponentAction* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_DataFlowParticipant* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_ComponentAction* p)
	{
	}

	internal static unsafe void Destroy(RTC._impl_Port* p)
	{
	}

	internal static unsafe void Destroy(RTC.InPortCorbaProvider* p)
	{
	}

	internal static unsafe void Destroy(RTC.OutPortCorbaProvider* p)
	{
	}
}
