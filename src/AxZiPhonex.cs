/*
 * Exposes the device's ActiveX control to Windows Forms and turns its 45 callbacks into ordinary
 * .NET events, one per callback and in the interface's order. When AxHost asks for a sink, a
 * multicaster built around this control is registered with the control's connection point for
 * _DZiPhonexEvents, and on detach that connection is dropped. Each internal RaiseOn method
 * forwards to its event only if something is subscribed, passing sender and arguments through
 * unchanged. With no subscriber, nothing is raised.
 */
using System;
using System.Windows.Forms;

namespace AxZiPhonexLib
{
	/// <summary>
	/// Windows Forms host of the device's ActiveX control, raising each device callback as an event
	/// </summary>
	public class AxZiPhonex : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Sink object handed to the connection point; it is built fresh on each CreateSink with a
		/// reference to this control.
		/// </summary>
		private AxZiPhonexEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection to the control's event source, kept until DetachSink disconnects it; it stays
		/// null if CreateSink fails before assigning it.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Hosts the control registered under this class id
		/// </summary>
		public AxZiPhonex() :
				base("42099182-4a2d-4111-85c7-0f1dc4057595")
		{
		}

		/// <summary>
		/// One event per device callback; each event object carries the callback's values in fields
		/// that keep the parameter names, for example DevConnect's nCon, fw, szExt and szEid.
		/// </summary>
		public event _DZiPhonexEvents_DevRecTxStartEndEventHandler DevRecTxStartEnd;
		public event _DZiPhonexEvents_DevCallCodecEventHandler DevCallCodec;
		public event _DZiPhonexEvents_DevRecordFailEventHandler DevRecordFail;
		public event _DZiPhonexEvents_DevRecRxPathEventHandler DevRecRxPath;
		public event _DZiPhonexEvents_DevRecTxPathEventHandler DevRecTxPath;
		public event _DZiPhonexEvents_DevFTPInfoEventHandler DevFTPInfo;
		public event _DZiPhonexEvents_DevErrorCodeEventHandler DevErrorCode;
		public event _DZiPhonexEvents_DevMissedCallEventHandler DevMissedCall;
		public event _DZiPhonexEvents_DevCallidEventHandler DevCallid;
		public event _DZiPhonexEvents_DevBellCntEventHandler DevBellCnt;
		public event _DZiPhonexEvents_DevZiphonePlayStatusEventHandler DevZiphonePlayStatus;
		public event _DZiPhonexEvents_DevNTTExtensionsEventHandler DevNTTExtensions;
		public event _DZiPhonexEvents_DevCallARSEventHandler DevCallARS;
		public event _DZiPhonexEvents_DevHookEventHandler DevHook;
		public event _DZiPhonexEvents_DevInputEventHandler DevInput;
		public event _DZiPhonexEvents_DevCidDataEventHandler DevCidData;
		public event _DZiPhonexEvents_DevSMSEventHandler DevSMS;
		public event _DZiPhonexEvents_DevMuteEventHandler DevMute;
		public event _DZiPhonexEvents_DevBellEventHandler DevBell;
		public event _DZiPhonexEvents_DevRecStartEndEventHandler DevRecStartEnd;
		public event _DZiPhonexEvents_DevConnectEventHandler DevConnect;
		public event _DZiPhonexEvents_DevUserBtnEventHandler DevUserBtn;
		public event _DZiPhonexEvents_DevSpkVolRXEventHandler DevSpkVolRX;
		public event _DZiPhonexEvents_DevHandVolEventHandler DevHandVol;
		public event _DZiPhonexEvents_DevHeadVolEventHandler DevHeadVol;
		/// <summary>
		/// The four callbacks without parameters (DevCallTry, DevCallConnected, DevPartnerBye and
		/// DevRejectCall) use plain EventHandler, so their handlers get no device values.
		/// </summary>
		public event System.EventHandler DevCallTry;
		public event System.EventHandler DevCallConnected;
		public event System.EventHandler DevPartnerBye;
		public event _DZiPhonexEvents_DevSipRegisterEventHandler DevSipRegister;
		public event _DZiPhonexEvents_DevHoldEventHandler DevHold;
		public event _DZiPhonexEvents_DevRecCodecEventHandler DevRecCodec;
		public event _DZiPhonexEvents_DevfwVerCheckEventHandler DevfwVerCheck;
		public event _DZiPhonexEvents_DevRecStatusEventHandler DevRecStatus;
		public event _DZiPhonexEvents_DevAdditionFunctionEventHandler DevAdditionFunction;
		public event _DZiPhonexEvents_DevRedialEventHandler DevRedial;
		public event _DZiPhonexEvents_DevDTMFReceiverEventHandler DevDTMFReceiver;
		public event _DZiPhonexEvents_DevRecPathEventHandler DevRecPath;
		public event _DZiPhonexEvents_DevDNDEventHandler DevDND;
		public event _DZiPhonexEvents_DevStateEventHandler DevState;
		public event System.EventHandler DevRejectCall;
		public event _DZiPhonexEvents_DevPInfoEventHandler DevPInfo;
		public event _DZiPhonexEvents_DevTxVolEventHandler DevTxVol;
		public event _DZiPhonexEvents_DevCallForwardEventHandler DevCallForward;
		public event _DZiPhonexEvents_DevUpdateCountEventHandler DevUpdateCount;
		public event _DZiPhonexEvents_DevRecRxStartEndEventHandler DevRecRxStartEnd;

		/// <summary>
		/// Connects the control's event multicaster to the ActiveX control's event source.
		/// </summary>
		protected override void CreateSink()
		{
			// Any exception from building the multicaster or the connection is caught and dropped,
			// so the control still loads but raises no device events, and cookie may stay null.
			try
			{
				this.eventMulticaster = new AxZiPhonexEventMulticaster(this);
				// GetOcx supplies the live COM object, and the cookie advises the multicaster on
				// the connection point for _DZiPhonexEvents, so device callbacks arrive as calls
				// on the multicaster.
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(ZiPhonexLib._DZiPhonexEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the event multicaster from the ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			// Also caught here, so detaching when CreateSink never set cookie ends quietly instead
			// of throwing NullReferenceException.
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Internal, so only this assembly can fire the event; every RaiseOn method below has this
		/// same shape.
		/// </summary>
		internal void RaiseOnDevRecTxStartEnd(object sender, _DZiPhonexEvents_DevRecTxStartEndEvent e)
		{
			// Invoking a null event delegate would throw NullReferenceException, so a callback
			// that arrives with no subscriber is ignored.
			if ((this.DevRecTxStartEnd != null))
			{
				// Handlers run synchronously on the calling thread in subscription order; an
				// exception from one stops the rest and propagates back to the caller.
				this.DevRecTxStartEnd(sender, e);
			}
		}

		internal void RaiseOnDevCallCodec(object sender, _DZiPhonexEvents_DevCallCodecEvent e)
		{
			if ((this.DevCallCodec != null))
			{
				this.DevCallCodec(sender, e);
			}
		}

		internal void RaiseOnDevRecordFail(object sender, _DZiPhonexEvents_DevRecordFailEvent e)
		{
			if ((this.DevRecordFail != null))
			{
				this.DevRecordFail(sender, e);
			}
		}

		internal void RaiseOnDevRecRxPath(object sender, _DZiPhonexEvents_DevRecRxPathEvent e)
		{
			if ((this.DevRecRxPath != null))
			{
				this.DevRecRxPath(sender, e);
			}
		}

		internal void RaiseOnDevRecTxPath(object sender, _DZiPhonexEvents_DevRecTxPathEvent e)
		{
			if ((this.DevRecTxPath != null))
			{
				this.DevRecTxPath(sender, e);
			}
		}

		/// <summary>
		/// Three values travel together here: a short check value and two strings.
		/// </summary>
		internal void RaiseOnDevFTPInfo(object sender, _DZiPhonexEvents_DevFTPInfoEvent e)
		{
			if ((this.DevFTPInfo != null))
			{
				this.DevFTPInfo(sender, e);
			}
		}

		/// <summary>
		/// The code is a signed short, so negative values such as -4 reach handlers unchanged
		/// alongside the status text.
		/// </summary>
		internal void RaiseOnDevErrorCode(object sender, _DZiPhonexEvents_DevErrorCodeEvent e)
		{
			if ((this.DevErrorCode != null))
			{
				this.DevErrorCode(sender, e);
			}
		}

		internal void RaiseOnDevMissedCall(object sender, _DZiPhonexEvents_DevMissedCallEvent e)
		{
			if ((this.DevMissedCall != null))
			{
				this.DevMissedCall(sender, e);
			}
		}

		internal void RaiseOnDevCallid(object sender, _DZiPhonexEvents_DevCallidEvent e)
		{
			if ((this.DevCallid != null))
			{
				this.DevCallid(sender, e);
			}
		}

		internal void RaiseOnDevBellCnt(object sender, _DZiPhonexEvents_DevBellCntEvent e)
		{
			if ((this.DevBellCnt != null))
			{
				this.DevBellCnt(sender, e);
			}
		}

		internal void RaiseOnDevZiphonePlayStatus(object sender, _DZiPhonexEvents_DevZiphonePlayStatusEvent e)
		{
			if ((this.DevZiphonePlayStatus != null))
			{
				this.DevZiphonePlayStatus(sender, e);
			}
		}

		/// <summary>
		/// Four strings arrive in one event object, in the callback's parameter order.
		/// </summary>
		internal void RaiseOnDevNTTExtensions(object sender, _DZiPhonexEvents_DevNTTExtensionsEvent e)
		{
			if ((this.DevNTTExtensions != null))
			{
				this.DevNTTExtensions(sender, e);
			}
		}

		internal void RaiseOnDevCallARS(object sender, _DZiPhonexEvents_DevCallARSEvent e)
		{
			if ((this.DevCallARS != null))
			{
				this.DevCallARS(sender, e);
			}
		}

		/// <summary>
		/// DevHook is the only callback with an int value; every other one carries shorts or
		/// strings, so hookFlag alone can exceed 32767.
		/// </summary>
		internal void RaiseOnDevHook(object sender, _DZiPhonexEvents_DevHookEvent e)
		{
			if ((this.DevHook != null))
			{
				this.DevHook(sender, e);
			}
		}

		internal void RaiseOnDevInput(object sender, _DZiPhonexEvents_DevInputEvent e)
		{
			if ((this.DevInput != null))
			{
				this.DevInput(sender, e);
			}
		}

		internal void RaiseOnDevCidData(object sender, _DZiPhonexEvents_DevCidDataEvent e)
		{
			if ((this.DevCidData != null))
			{
				this.DevCidData(sender, e);
			}
		}

		internal void RaiseOnDevSMS(object sender, _DZiPhonexEvents_DevSMSEvent e)
		{
			if ((this.DevSMS != null))
			{
				this.DevSMS(sender, e);
			}
		}

		internal void RaiseOnDevMute(object sender, _DZiPhonexEvents_DevMuteEvent e)
		{
			if ((this.DevMute != null))
			{
				this.DevMute(sender, e);
			}
		}

		internal void RaiseOnDevBell(object sender, _DZiPhonexEvents_DevBellEvent e)
		{
			if ((this.DevBell != null))
			{
				this.DevBell(sender, e);
			}
		}

		internal void RaiseOnDevRecStartEnd(object sender, _DZiPhonexEvents_DevRecStartEndEvent e)
		{
			if ((this.DevRecStartEnd != null))
			{
				this.DevRecStartEnd(sender, e);
			}
		}

		/// <summary>
		/// Four values in one event object: a short status and three strings, kept in the
		/// callback's order.
		/// </summary>
		internal void RaiseOnDevConnect(object sender, _DZiPhonexEvents_DevConnectEvent e)
		{
			if ((this.DevConnect != null))
			{
				this.DevConnect(sender, e);
			}
		}

		internal void RaiseOnDevUserBtn(object sender, _DZiPhonexEvents_DevUserBtnEvent e)
		{
			if ((this.DevUserBtn != null))
			{
				this.DevUserBtn(sender, e);
			}
		}

		internal void RaiseOnDevSpkVolRX(object sender, _DZiPhonexEvents_DevSpkVolRXEvent e)
		{
			if ((this.DevSpkVolRX != null))
			{
				this.DevSpkVolRX(sender, e);
			}
		}

		internal void RaiseOnDevHandVol(object sender, _DZiPhonexEvents_DevHandVolEvent e)
		{
			if ((this.DevHandVol != null))
			{
				this.DevHandVol(sender, e);
			}
		}

		internal void RaiseOnDevHeadVol(object sender, _DZiPhonexEvents_DevHeadVolEvent e)
		{
			if ((this.DevHeadVol != null))
			{
				this.DevHeadVol(sender, e);
			}
		}

		/// <summary>
		/// No device data comes with this callback; sender and e go to handlers exactly as given.
		/// </summary>
		internal void RaiseOnDevCallTry(object sender, System.EventArgs e)
		{
			if ((this.DevCallTry != null))
			{
				this.DevCallTry(sender, e);
			}
		}

		internal void RaiseOnDevCallConnected(object sender, System.EventArgs e)
		{
			if ((this.DevCallConnected != null))
			{
				this.DevCallConnected(sender, e);
			}
		}

		internal void RaiseOnDevPartnerBye(object sender, System.EventArgs e)
		{
			if ((this.DevPartnerBye != null))
			{
				this.DevPartnerBye(sender, e);
			}
		}

		internal void RaiseOnDevSipRegister(object sender, _DZiPhonexEvents_DevSipRegisterEvent e)
		{
			if ((this.DevSipRegister != null))
			{
				this.DevSipRegister(sender, e);
			}
		}

		internal void RaiseOnDevHold(object sender, _DZiPhonexEvents_DevHoldEvent e)
		{
			if ((this.DevHold != null))
			{
				this.DevHold(sender, e);
			}
		}

		internal void RaiseOnDevRecCodec(object sender, _DZiPhonexEvents_DevRecCodecEvent e)
		{
			if ((this.DevRecCodec != null))
			{
				this.DevRecCodec(sender, e);
			}
		}

		internal void RaiseOnDevfwVerCheck(object sender, _DZiPhonexEvents_DevfwVerCheckEvent e)
		{
			if ((this.DevfwVerCheck != null))
			{
				this.DevfwVerCheck(sender, e);
			}
		}

		internal void RaiseOnDevRecStatus(object sender, _DZiPhonexEvents_DevRecStatusEvent e)
		{
			if ((this.DevRecStatus != null))
			{
				this.DevRecStatus(sender, e);
			}
		}

		internal void RaiseOnDevAdditionFunction(object sender, _DZiPhonexEvents_DevAdditionFunctionEvent e)
		{
			if ((this.DevAdditionFunction != null))
			{
				this.DevAdditionFunction(sender, e);
			}
		}

		internal void RaiseOnDevRedial(object sender, _DZiPhonexEvents_DevRedialEvent e)
		{
			if ((this.DevRedial != null))
			{
				this.DevRedial(sender, e);
			}
		}

		internal void RaiseOnDevDTMFReceiver(object sender, _DZiPhonexEvents_DevDTMFReceiverEvent e)
		{
			if ((this.DevDTMFReceiver != null))
			{
				this.DevDTMFReceiver(sender, e);
			}
		}

		internal void RaiseOnDevRecPath(object sender, _DZiPhonexEvents_DevRecPathEvent e)
		{
			if ((this.DevRecPath != null))
			{
				this.DevRecPath(sender, e);
			}
		}

		internal void RaiseOnDevDND(object sender, _DZiPhonexEvents_DevDNDEvent e)
		{
			if ((this.DevDND != null))
			{
				this.DevDND(sender, e);
			}
		}

		internal void RaiseOnDevState(object sender, _DZiPhonexEvents_DevStateEvent e)
		{
			if ((this.DevState != null))
			{
				this.DevState(sender, e);
			}
		}

		/// <summary>
		/// Like DevCallTry, this parameterless callback only signals that it happened.
		/// </summary>
		internal void RaiseOnDevRejectCall(object sender, System.EventArgs e)
		{
			if ((this.DevRejectCall != null))
			{
				this.DevRejectCall(sender, e);
			}
		}

		internal void RaiseOnDevPInfo(object sender, _DZiPhonexEvents_DevPInfoEvent e)
		{
			if ((this.DevPInfo != null))
			{
				this.DevPInfo(sender, e);
			}
		}

		internal void RaiseOnDevTxVol(object sender, _DZiPhonexEvents_DevTxVolEvent e)
		{
			if ((this.DevTxVol != null))
			{
				this.DevTxVol(sender, e);
			}
		}

		internal void RaiseOnDevCallForward(object sender, _DZiPhonexEvents_DevCallForwardEvent e)
		{
			if ((this.DevCallForward != null))
			{
				this.DevCallForward(sender, e);
			}
		}

		internal void RaiseOnDevUpdateCount(object sender, _DZiPhonexEvents_DevUpdateCountEvent e)
		{
			if ((this.DevUpdateCount != null))
			{
				this.DevUpdateCount(sender, e);
			}
		}

		/// <summary>
		/// Last forwarder. Adding a callback to the interface forces the multicaster, which
		/// implements it, to change, and it needs a matching event and a RaiseOn method of this
		/// shape here.
		/// </summary>
		internal void RaiseOnDevRecRxStartEnd(object sender, _DZiPhonexEvents_DevRecRxStartEndEvent e)
		{
			if ((this.DevRecRxStartEnd != null))
			{
				this.DevRecRxStartEnd(sender, e);
			}
		}
	}
}
