using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxZiPhonexLib
{
	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecTxStartEndEvent
	{
		/// <summary>
		/// This value is copied as given, with no range check. Its meaning is whatever the control
		/// sends.
		/// </summary>
		public short nFlag;

		/// <summary>
		/// Only stores the flag, so any short is accepted, including zero and negative values.
		/// </summary>
		public _DZiPhonexEvents_DevRecTxStartEndEvent(short nFlag)
		{
			this.nFlag = nFlag;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevCallCodecEvent
	{
		/// <summary>
		/// This field has the same name and type as the one in the recording-codec wrapper, but the
		/// two are separate types raised by separate events.
		/// </summary>
		public short r_c;

		public _DZiPhonexEvents_DevCallCodecEvent(short r_c)
		{
			this.r_c = r_c;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecordFailEvent
	{
		public short status;

		public _DZiPhonexEvents_DevRecordFailEvent(short status)
		{
			this.status = status;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecRxPathEvent
	{
		/// <summary>
		/// Strings are stored as received, with no null or empty check. Handlers should allow for a
		/// null or empty path.
		/// </summary>
		public string path;

		public _DZiPhonexEvents_DevRecRxPathEvent(string path)
		{
			this.path = path;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecTxPathEvent
	{
		/// <summary>
		/// Stored unchecked, like the receive-side path. A null or empty value reaches handlers
		/// unchanged.
		/// </summary>
		public string path;

		public _DZiPhonexEvents_DevRecTxPathEvent(string path)
		{
			this.path = path;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevFTPInfoEvent
	{
		/// <summary>
		/// This status is kept next to the two strings from the same callback, so all three
		/// describe one notification.
		/// </summary>
		public short chk;

		/// <summary>
		/// Stored as received, with no parsing or validation of the address text.
		/// </summary>
		public string ip;

		public string filename;

		public _DZiPhonexEvents_DevFTPInfoEvent(short chk, string ip, string filename)
		{
			this.chk = chk;
			this.ip = ip;
			this.filename = filename;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevErrorCodeEvent
	{
		/// <summary>
		/// Kept as a raw short. No mapping to named codes is done here.
		/// </summary>
		public short code;

		/// <summary>
		/// This text may be null or empty, since it is assigned without checks.
		/// </summary>
		public string status;

		public _DZiPhonexEvents_DevErrorCodeEvent(short code, string status)
		{
			this.code = code;
			this.status = status;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevMissedCallEvent
	{
		/// <summary>
		/// Stored unchanged. The string is not trimmed, so handlers compare it as the control sends
		/// it.
		/// </summary>
		public string szCid;

		public _DZiPhonexEvents_DevMissedCallEvent(string szCid)
		{
			this.szCid = szCid;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevCallidEvent
	{
		/// <summary>
		/// Stored as received, with no null check.
		/// </summary>
		public string szCallid;

		public _DZiPhonexEvents_DevCallidEvent(string szCallid)
		{
			this.szCallid = szCallid;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevBellCntEvent
	{
		/// <summary>
		/// A raw count from the control. Nothing here keeps it non-negative or increasing.
		/// </summary>
		public short bellcnt;

		public _DZiPhonexEvents_DevBellCntEvent(short bellcnt)
		{
			this.bellcnt = bellcnt;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevZiphonePlayStatusEvent
	{
		/// <summary>
		/// Stored unchanged, and any short is accepted.
		/// </summary>
		public short nStatus;

		public _DZiPhonexEvents_DevZiphonePlayStatusEvent(short nStatus)
		{
			this.nStatus = nStatus;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevNTTExtensionsEvent
	{
		/// <summary>
		/// These four strings are independent values from one callback, and any of them may be null
		/// or empty.
		/// </summary>
		public string szExtenDialin;

		public string szExtenAcdid;

		public string szExtenDtmf;

		public string szExtenUniqueid;

		/// <summary>
		/// Assigns in parameter order with no validation, so the caller's argument order alone
		/// decides which field gets which value.
		/// </summary>
		public _DZiPhonexEvents_DevNTTExtensionsEvent(string szExtenDialin, string szExtenAcdid, string szExtenDtmf, string szExtenUniqueid)
		{
			this.szExtenDialin = szExtenDialin;
			this.szExtenAcdid = szExtenAcdid;
			this.szExtenDtmf = szExtenDtmf;
			this.szExtenUniqueid = szExtenUniqueid;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevCallARSEvent
	{
		/// <summary>
		/// Stored without a range check.
		/// </summary>
		public short nARS;

		public _DZiPhonexEvents_DevCallARSEvent(short nARS)
		{
			this.nARS = nARS;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevHookEvent
	{
		/// <summary>
		/// This field is an int, unlike the short status fields in the other wrappers, so code that
		/// copies it into a short needs an explicit cast.
		/// </summary>
		public int hookFlag;

		public _DZiPhonexEvents_DevHookEvent(int hookFlag)
		{
			this.hookFlag = hookFlag;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevInputEvent
	{
		/// <summary>
		/// The key value is kept as a short, not a char. Handlers that want a character must
		/// convert it themselves.
		/// </summary>
		public short inChar;

		public _DZiPhonexEvents_DevInputEvent(short inChar)
		{
			this.inChar = inChar;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevCidDataEvent
	{
		/// <summary>
		/// Stored as received. The number is not normalised or checked for format.
		/// </summary>
		public string szPhoneNum;

		public _DZiPhonexEvents_DevCidDataEvent(string szPhoneNum)
		{
			this.szPhoneNum = szPhoneNum;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevSMSEvent
	{
		/// <summary>
		/// A raw status, stored without a range check.
		/// </summary>
		public short status;

		public _DZiPhonexEvents_DevSMSEvent(short status)
		{
			this.status = status;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevMuteEvent
	{
		/// <summary>
		/// Kept as a short, not a bool. Any value is passed on, not just zero or one.
		/// </summary>
		public short nMuteOn;

		public _DZiPhonexEvents_DevMuteEvent(short nMuteOn)
		{
			this.nMuteOn = nMuteOn;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevBellEvent
	{
		/// <summary>
		/// Stored unchanged.
		/// </summary>
		public short nBell;

		public _DZiPhonexEvents_DevBellEvent(short nBell)
		{
			this.nBell = nBell;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecStartEndEvent
	{
		/// <summary>
		/// This is separate from the send-side and receive-side start/end wrappers, and each is
		/// raised by its own callback.
		/// </summary>
		public short nFlag;

		public _DZiPhonexEvents_DevRecStartEndEvent(short nFlag)
		{
			this.nFlag = nFlag;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevConnectEvent
	{
		/// <summary>
		/// A raw connect status, kept beside the three strings from the same callback.
		/// </summary>
		public short nCon;

		/// <summary>
		/// Stored as received, and it may be null or empty.
		/// </summary>
		public string fw;

		public string szExt;

		public string szEid;

		/// <summary>
		/// Assigns in parameter order with no checks, so argument order at the call site decides
		/// which field gets which value.
		/// </summary>
		public _DZiPhonexEvents_DevConnectEvent(short nCon, string fw, string szExt, string szEid)
		{
			this.nCon = nCon;
			this.fw = fw;
			this.szExt = szExt;
			this.szEid = szEid;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevUserBtnEvent
	{
		/// <summary>
		/// Stored unchanged, and any short is accepted.
		/// </summary>
		public short nOnFlag;

		public _DZiPhonexEvents_DevUserBtnEvent(short nOnFlag)
		{
			this.nOnFlag = nOnFlag;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevSpkVolRXEvent
	{
		/// <summary>
		/// The volume is stored with no clamping, so values outside the device's range reach
		/// handlers unchanged.
		/// </summary>
		public short nRx;

		public _DZiPhonexEvents_DevSpkVolRXEvent(short nRx)
		{
			this.nRx = nRx;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevHandVolEvent
	{
		/// <summary>
		/// Shares its field name with the speaker and headset volume wrappers, but belongs to its
		/// own event type.
		/// </summary>
		public short nRx;

		public _DZiPhonexEvents_DevHandVolEvent(short nRx)
		{
			this.nRx = nRx;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevHeadVolEvent
	{
		/// <summary>
		/// Stored with no clamping, like the other volume wrappers.
		/// </summary>
		public short nRx;

		public _DZiPhonexEvents_DevHeadVolEvent(short nRx)
		{
			this.nRx = nRx;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevSipRegisterEvent
	{
		/// <summary>
		/// A raw registration status, stored without a range check.
		/// </summary>
		public short sipstatus;

		public _DZiPhonexEvents_DevSipRegisterEvent(short sipstatus)
		{
			this.sipstatus = sipstatus;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevHoldEvent
	{
		/// <summary>
		/// Stored as a short, not a bool.
		/// </summary>
		public short holdchk;

		public _DZiPhonexEvents_DevHoldEvent(short holdchk)
		{
			this.holdchk = holdchk;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecCodecEvent
	{
		/// <summary>
		/// Same shape as the call-codec wrapper but raised by a different callback. Handlers must
		/// not assume the two values are interchangeable.
		/// </summary>
		public short r_c;

		public _DZiPhonexEvents_DevRecCodecEvent(short r_c)
		{
			this.r_c = r_c;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevfwVerCheckEvent
	{
		/// <summary>
		/// Stored as received. The version text is not parsed.
		/// </summary>
		public string ver;

		public _DZiPhonexEvents_DevfwVerCheckEvent(string ver)
		{
			this.ver = ver;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecStatusEvent
	{
		/// <summary>
		/// A raw recording status, stored without a check.
		/// </summary>
		public short r_chk;

		public _DZiPhonexEvents_DevRecStatusEvent(short r_chk)
		{
			this.r_chk = r_chk;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevAdditionFunctionEvent
	{
		/// <summary>
		/// Stored unchanged.
		/// </summary>
		public short additionchk;

		public _DZiPhonexEvents_DevAdditionFunctionEvent(short additionchk)
		{
			this.additionchk = additionchk;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRedialEvent
	{
		/// <summary>
		/// Stored as received, and it may be null or empty.
		/// </summary>
		public string number;

		public _DZiPhonexEvents_DevRedialEvent(string number)
		{
			this.number = number;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevDTMFReceiverEvent
	{
		/// <summary>
		/// Kept as a short. No conversion to a digit character is done here.
		/// </summary>
		public short num;

		public _DZiPhonexEvents_DevDTMFReceiverEvent(short num)
		{
			this.num = num;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecPathEvent
	{
		/// <summary>
		/// Stored unchecked, like the send-side and receive-side path wrappers.
		/// </summary>
		public string path;

		public _DZiPhonexEvents_DevRecPathEvent(string path)
		{
			this.path = path;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevDNDEvent
	{
		/// <summary>
		/// Stored as a short, not a bool.
		/// </summary>
		public short dnd;

		public _DZiPhonexEvents_DevDNDEvent(short dnd)
		{
			this.dnd = dnd;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevStateEvent
	{
		/// <summary>
		/// A raw state value, stored without a range check.
		/// </summary>
		public short state;

		public _DZiPhonexEvents_DevStateEvent(short state)
		{
			this.state = state;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevPInfoEvent
	{
		/// <summary>
		/// Stored as received, with no parsing.
		/// </summary>
		public string info;

		public _DZiPhonexEvents_DevPInfoEvent(string info)
		{
			this.info = info;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevTxVolEvent
	{
		/// <summary>
		/// The volume is stored with no clamping.
		/// </summary>
		public short nTx;

		public _DZiPhonexEvents_DevTxVolEvent(short nTx)
		{
			this.nTx = nTx;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevCallForwardEvent
	{
		/// <summary>
		/// Stored unchanged.
		/// </summary>
		public short states;

		public _DZiPhonexEvents_DevCallForwardEvent(short states)
		{
			this.states = states;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevUpdateCountEvent
	{
		/// <summary>
		/// A raw count, with no check that it is non-negative.
		/// </summary>
		public short count;

		public _DZiPhonexEvents_DevUpdateCountEvent(short count)
		{
			this.count = count;
		}
	}

	/// <summary>
	/// Event wrapper class
	/// </summary>
	public class _DZiPhonexEvents_DevRecRxStartEndEvent
	{
		/// <summary>
		/// This is the receive-side counterpart of the send-side start/end wrapper, and the two are
		/// raised by separate callbacks.
		/// </summary>
		public short nFlag;

		public _DZiPhonexEvents_DevRecRxStartEndEvent(short nFlag)
		{
			this.nFlag = nFlag;
		}
	}

	/// <summary>
	/// Event multicaster
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxZiPhonexEventMulticaster : ZiPhonexLib._DZiPhonexEvents
	{
		/// <summary>
		/// The parent control
		/// </summary>
		private AxZiPhonex parent;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent control</param>
		public AxZiPhonexEventMulticaster(AxZiPhonex parent)
		{
			// No null check is made here, so a null parent only fails later, with a
			// NullReferenceException when the first device event arrives.
			this.parent = parent;
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecTxStartEnd(short nFlag)
		{
			// Each callback builds a new wrapper, so a handler that changes a field cannot affect
			// any other event or handler call. The value goes one way only: nothing is read back
			// from the wrapper after the raise call.
			_DZiPhonexEvents_DevRecTxStartEndEvent e = new _DZiPhonexEvents_DevRecTxStartEndEvent(nFlag);
			// The parent control is passed as the sender, not this multicaster, so handlers see
			// the same sender as for the control's other events. The raise runs on the calling
			// thread and returns only when the handlers finish. An exception a handler throws
			// propagates out of this method to whoever invoked the callback.
			parent.RaiseOnDevRecTxStartEnd(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallCodec(short r_c)
		{
			// Builds a new wrapper for each callback and hands it to the parent's raise method,
			// with the parent as sender.
			_DZiPhonexEvents_DevCallCodecEvent e = new _DZiPhonexEvents_DevCallCodecEvent(r_c);
			parent.RaiseOnDevCallCodec(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecordFail(short status)
		{
			_DZiPhonexEvents_DevRecordFailEvent e = new _DZiPhonexEvents_DevRecordFailEvent(status);
			parent.RaiseOnDevRecordFail(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecRxPath(string path)
		{
			// Passes the path through unchanged, including a null or empty value.
			_DZiPhonexEvents_DevRecRxPathEvent e = new _DZiPhonexEvents_DevRecRxPathEvent(path);
			parent.RaiseOnDevRecRxPath(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecTxPath(string path)
		{
			_DZiPhonexEvents_DevRecTxPathEvent e = new _DZiPhonexEvents_DevRecTxPathEvent(path);
			parent.RaiseOnDevRecTxPath(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevFTPInfo(short chk, string ip, string filename)
		{
			// The two strings must stay in the order ip, then filename. Swapping them would still
			// compile but would mix up the values.
			_DZiPhonexEvents_DevFTPInfoEvent e = new _DZiPhonexEvents_DevFTPInfoEvent(chk, ip, filename);
			parent.RaiseOnDevFTPInfo(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevErrorCode(short code, string status)
		{
			// The numeric code and the text status travel together in one wrapper, so a handler
			// sees both from the same callback.
			_DZiPhonexEvents_DevErrorCodeEvent e = new _DZiPhonexEvents_DevErrorCodeEvent(code, status);
			parent.RaiseOnDevErrorCode(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevMissedCall(string szCid)
		{
			// Passes the identifier through unchanged, including a null or empty value.
			_DZiPhonexEvents_DevMissedCallEvent e = new _DZiPhonexEvents_DevMissedCallEvent(szCid);
			parent.RaiseOnDevMissedCall(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallid(string szCallid)
		{
			_DZiPhonexEvents_DevCallidEvent e = new _DZiPhonexEvents_DevCallidEvent(szCallid);
			parent.RaiseOnDevCallid(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevBellCnt(short bellcnt)
		{
			_DZiPhonexEvents_DevBellCntEvent e = new _DZiPhonexEvents_DevBellCntEvent(bellcnt);
			parent.RaiseOnDevBellCnt(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevZiphonePlayStatus(short nStatus)
		{
			_DZiPhonexEvents_DevZiphonePlayStatusEvent e = new _DZiPhonexEvents_DevZiphonePlayStatusEvent(nStatus);
			parent.RaiseOnDevZiphonePlayStatus(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevNTTExtensions(string szExtenDialin, string szExtenAcdid, string szExtenDtmf, string szExtenUniqueid)
		{
			// The four strings are passed in the order they arrive, and the wrapper constructor
			// takes them in that same order. Since all four are strings, reordering either list
			// would still compile but would silently swap the values.
			_DZiPhonexEvents_DevNTTExtensionsEvent e = new _DZiPhonexEvents_DevNTTExtensionsEvent(szExtenDialin, szExtenAcdid, szExtenDtmf, szExtenUniqueid);
			parent.RaiseOnDevNTTExtensions(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallARS(short nARS)
		{
			_DZiPhonexEvents_DevCallARSEvent e = new _DZiPhonexEvents_DevCallARSEvent(nARS);
			parent.RaiseOnDevCallARS(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevHook(int hookFlag)
		{
			// This is the one callback that takes an int rather than a short. Its wrapper keeps
			// the int, so the hook value is never narrowed.
			_DZiPhonexEvents_DevHookEvent e = new _DZiPhonexEvents_DevHookEvent(hookFlag);
			parent.RaiseOnDevHook(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevInput(short inChar)
		{
			_DZiPhonexEvents_DevInputEvent e = new _DZiPhonexEvents_DevInputEvent(inChar);
			parent.RaiseOnDevInput(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCidData(string szPhoneNum)
		{
			// Passes the number through unchanged, including a null or empty value.
			_DZiPhonexEvents_DevCidDataEvent e = new _DZiPhonexEvents_DevCidDataEvent(szPhoneNum);
			parent.RaiseOnDevCidData(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevSMS(short status)
		{
			_DZiPhonexEvents_DevSMSEvent e = new _DZiPhonexEvents_DevSMSEvent(status);
			parent.RaiseOnDevSMS(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevMute(short nMuteOn)
		{
			_DZiPhonexEvents_DevMuteEvent e = new _DZiPhonexEvents_DevMuteEvent(nMuteOn);
			parent.RaiseOnDevMute(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevBell(short nBell)
		{
			_DZiPhonexEvents_DevBellEvent e = new _DZiPhonexEvents_DevBellEvent(nBell);
			parent.RaiseOnDevBell(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecStartEnd(short nFlag)
		{
			_DZiPhonexEvents_DevRecStartEndEvent e = new _DZiPhonexEvents_DevRecStartEndEvent(nFlag);
			parent.RaiseOnDevRecStartEnd(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevConnect(short nCon, string fw, string szExt, string szEid)
		{
			// The status comes first, then three strings in a fixed order. Any change to the
			// wrapper constructor's parameter order must be matched here, because swapped strings
			// would still compile.
			_DZiPhonexEvents_DevConnectEvent e = new _DZiPhonexEvents_DevConnectEvent(nCon, fw, szExt, szEid);
			parent.RaiseOnDevConnect(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevUserBtn(short nOnFlag)
		{
			_DZiPhonexEvents_DevUserBtnEvent e = new _DZiPhonexEvents_DevUserBtnEvent(nOnFlag);
			parent.RaiseOnDevUserBtn(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevSpkVolRX(short nRx)
		{
			_DZiPhonexEvents_DevSpkVolRXEvent e = new _DZiPhonexEvents_DevSpkVolRXEvent(nRx);
			parent.RaiseOnDevSpkVolRX(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevHandVol(short nRx)
		{
			_DZiPhonexEvents_DevHandVolEvent e = new _DZiPhonexEvents_DevHandVolEvent(nRx);
			parent.RaiseOnDevHandVol(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevHeadVol(short nRx)
		{
			_DZiPhonexEvents_DevHeadVolEvent e = new _DZiPhonexEvents_DevHeadVolEvent(nRx);
			parent.RaiseOnDevHeadVol(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallTry()
		{
			// Callbacks with no payload pass a plain EventArgs, so handlers for these events get
			// no data beyond the sender.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDevCallTry(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallConnected()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDevCallConnected(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevPartnerBye()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDevPartnerBye(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevSipRegister(short sipstatus)
		{
			// The registration status is passed on as a raw value, so handlers decide what each
			// value means.
			_DZiPhonexEvents_DevSipRegisterEvent e = new _DZiPhonexEvents_DevSipRegisterEvent(sipstatus);
			parent.RaiseOnDevSipRegister(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevHold(short holdchk)
		{
			_DZiPhonexEvents_DevHoldEvent e = new _DZiPhonexEvents_DevHoldEvent(holdchk);
			parent.RaiseOnDevHold(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecCodec(short r_c)
		{
			_DZiPhonexEvents_DevRecCodecEvent e = new _DZiPhonexEvents_DevRecCodecEvent(r_c);
			parent.RaiseOnDevRecCodec(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevfwVerCheck(string ver)
		{
			_DZiPhonexEvents_DevfwVerCheckEvent e = new _DZiPhonexEvents_DevfwVerCheckEvent(ver);
			parent.RaiseOnDevfwVerCheck(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecStatus(short r_chk)
		{
			_DZiPhonexEvents_DevRecStatusEvent e = new _DZiPhonexEvents_DevRecStatusEvent(r_chk);
			parent.RaiseOnDevRecStatus(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevAdditionFunction(short additionchk)
		{
			_DZiPhonexEvents_DevAdditionFunctionEvent e = new _DZiPhonexEvents_DevAdditionFunctionEvent(additionchk);
			parent.RaiseOnDevAdditionFunction(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRedial(string number)
		{
			_DZiPhonexEvents_DevRedialEvent e = new _DZiPhonexEvents_DevRedialEvent(number);
			parent.RaiseOnDevRedial(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevDTMFReceiver(short num)
		{
			_DZiPhonexEvents_DevDTMFReceiverEvent e = new _DZiPhonexEvents_DevDTMFReceiverEvent(num);
			parent.RaiseOnDevDTMFReceiver(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecPath(string path)
		{
			_DZiPhonexEvents_DevRecPathEvent e = new _DZiPhonexEvents_DevRecPathEvent(path);
			parent.RaiseOnDevRecPath(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevDND(short dnd)
		{
			_DZiPhonexEvents_DevDNDEvent e = new _DZiPhonexEvents_DevDNDEvent(dnd);
			parent.RaiseOnDevDND(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevState(short state)
		{
			_DZiPhonexEvents_DevStateEvent e = new _DZiPhonexEvents_DevStateEvent(state);
			parent.RaiseOnDevState(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRejectCall()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDevRejectCall(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevPInfo(string info)
		{
			_DZiPhonexEvents_DevPInfoEvent e = new _DZiPhonexEvents_DevPInfoEvent(info);
			parent.RaiseOnDevPInfo(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevTxVol(short nTx)
		{
			_DZiPhonexEvents_DevTxVolEvent e = new _DZiPhonexEvents_DevTxVolEvent(nTx);
			parent.RaiseOnDevTxVol(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevCallForward(short states)
		{
			_DZiPhonexEvents_DevCallForwardEvent e = new _DZiPhonexEvents_DevCallForwardEvent(states);
			parent.RaiseOnDevCallForward(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevUpdateCount(short count)
		{
			_DZiPhonexEvents_DevUpdateCountEvent e = new _DZiPhonexEvents_DevUpdateCountEvent(count);
			parent.RaiseOnDevUpdateCount(parent, e);
		}

		/// <summary>
		/// Re-raises the COM event as an event on the control.
		/// </summary>
		public virtual void DevRecRxStartEnd(short nFlag)
		{
			// Uses the receive-side start/end raise method, so subscribers to the send-side or
			// combined start/end events are not notified.
			_DZiPhonexEvents_DevRecRxStartEndEvent e = new _DZiPhonexEvents_DevRecRxStartEndEvent(nFlag);
			parent.RaiseOnDevRecRxStartEnd(parent, e);
		}
	}

	/// <summary>
	///DevAdditionFunctionEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevAdditionFunctionEventHandler(object sender, _DZiPhonexEvents_DevAdditionFunctionEvent e);

	/// <summary>
	///DevBellCntEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevBellCntEventHandler(object sender, _DZiPhonexEvents_DevBellCntEvent e);

	/// <summary>
	///DevBellEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevBellEventHandler(object sender, _DZiPhonexEvents_DevBellEvent e);

	/// <summary>
	///DevCallARSEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevCallARSEventHandler(object sender, _DZiPhonexEvents_DevCallARSEvent e);

	/// <summary>
	///DevCallCodecEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevCallCodecEventHandler(object sender, _DZiPhonexEvents_DevCallCodecEvent e);

	/// <summary>
	///DevCallForwardEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevCallForwardEventHandler(object sender, _DZiPhonexEvents_DevCallForwardEvent e);

	/// <summary>
	///DevCallidEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevCallidEventHandler(object sender, _DZiPhonexEvents_DevCallidEvent e);

	/// <summary>
	///DevCidDataEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevCidDataEventHandler(object sender, _DZiPhonexEvents_DevCidDataEvent e);

	/// <summary>
	///DevConnectEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevConnectEventHandler(object sender, _DZiPhonexEvents_DevConnectEvent e);

	/// <summary>
	///DevDNDEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevDNDEventHandler(object sender, _DZiPhonexEvents_DevDNDEvent e);

	/// <summary>
	///DevDTMFReceiverEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevDTMFReceiverEventHandler(object sender, _DZiPhonexEvents_DevDTMFReceiverEvent e);

	/// <summary>
	///DevErrorCodeEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevErrorCodeEventHandler(object sender, _DZiPhonexEvents_DevErrorCodeEvent e);

	/// <summary>
	///DevFTPInfoEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevFTPInfoEventHandler(object sender, _DZiPhonexEvents_DevFTPInfoEvent e);

	/// <summary>
	///DevHandVolEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevHandVolEventHandler(object sender, _DZiPhonexEvents_DevHandVolEvent e);

	/// <summary>
	///DevHeadVolEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevHeadVolEventHandler(object sender, _DZiPhonexEvents_DevHeadVolEvent e);

	/// <summary>
	///DevHoldEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevHoldEventHandler(object sender, _DZiPhonexEvents_DevHoldEvent e);

	/// <summary>
	///DevHookEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevHookEventHandler(object sender, _DZiPhonexEvents_DevHookEvent e);

	/// <summary>
	///DevInputEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevInputEventHandler(object sender, _DZiPhonexEvents_DevInputEvent e);

	/// <summary>
	///DevMissedCallEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevMissedCallEventHandler(object sender, _DZiPhonexEvents_DevMissedCallEvent e);

	/// <summary>
	///DevMuteEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevMuteEventHandler(object sender, _DZiPhonexEvents_DevMuteEvent e);

	/// <summary>
	///DevNTTExtensionsEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevNTTExtensionsEventHandler(object sender, _DZiPhonexEvents_DevNTTExtensionsEvent e);

	/// <summary>
	///DevPInfoEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevPInfoEventHandler(object sender, _DZiPhonexEvents_DevPInfoEvent e);

	/// <summary>
	///DevRecCodecEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecCodecEventHandler(object sender, _DZiPhonexEvents_DevRecCodecEvent e);

	/// <summary>
	///DevRecPathEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecPathEventHandler(object sender, _DZiPhonexEvents_DevRecPathEvent e);

	/// <summary>
	///DevRecRxPathEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecRxPathEventHandler(object sender, _DZiPhonexEvents_DevRecRxPathEvent e);

	/// <summary>
	///DevRecRxStartEndEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecRxStartEndEventHandler(object sender, _DZiPhonexEvents_DevRecRxStartEndEvent e);

	/// <summary>
	///DevRecStartEndEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecStartEndEventHandler(object sender, _DZiPhonexEvents_DevRecStartEndEvent e);

	/// <summary>
	///DevRecStatusEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecStatusEventHandler(object sender, _DZiPhonexEvents_DevRecStatusEvent e);

	/// <summary>
	///DevRecTxPathEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecTxPathEventHandler(object sender, _DZiPhonexEvents_DevRecTxPathEvent e);

	/// <summary>
	///DevRecTxStartEndEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecTxStartEndEventHandler(object sender, _DZiPhonexEvents_DevRecTxStartEndEvent e);

	/// <summary>
	///DevRecordFailEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRecordFailEventHandler(object sender, _DZiPhonexEvents_DevRecordFailEvent e);

	/// <summary>
	///DevRedialEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevRedialEventHandler(object sender, _DZiPhonexEvents_DevRedialEvent e);

	/// <summary>
	///DevSMSEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevSMSEventHandler(object sender, _DZiPhonexEvents_DevSMSEvent e);

	/// <summary>
	///DevSipRegisterEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevSipRegisterEventHandler(object sender, _DZiPhonexEvents_DevSipRegisterEvent e);

	/// <summary>
	///DevSpkVolRXEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevSpkVolRXEventHandler(object sender, _DZiPhonexEvents_DevSpkVolRXEvent e);

	/// <summary>
	///DevStateEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevStateEventHandler(object sender, _DZiPhonexEvents_DevStateEvent e);

	/// <summary>
	///DevTxVolEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevTxVolEventHandler(object sender, _DZiPhonexEvents_DevTxVolEvent e);

	/// <summary>
	///DevUpdateCountEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevUpdateCountEventHandler(object sender, _DZiPhonexEvents_DevUpdateCountEvent e);

	/// <summary>
	///DevUserBtnEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevUserBtnEventHandler(object sender, _DZiPhonexEvents_DevUserBtnEvent e);

	/// <summary>
	///DevZiphonePlayStatusEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevZiphonePlayStatusEventHandler(object sender, _DZiPhonexEvents_DevZiphonePlayStatusEvent e);

	/// <summary>
	///DevfwVerCheckEvent delegate.
	/// </summary>
	public delegate void _DZiPhonexEvents_DevfwVerCheckEventHandler(object sender, _DZiPhonexEvents_DevfwVerCheckEvent e);
}
