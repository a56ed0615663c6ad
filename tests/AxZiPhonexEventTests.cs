/*
 * Drives the multicaster directly as the device would and checks what reaches the control's
 * events. Each test subscribes handlers that record a text line through Seen, which also asserts
 * that the sender is the control itself. It then fires callbacks through the _DZiPhonexEvents view
 * and compares the recorded lines, in order, with the expected ones. Two further tests cover
 * callbacks without subscribers and a handler that throws.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace AxZiPhonexLib.Tests
{
	/// <summary>
	/// Each job's device callbacks, sent through the control's event multicaster, reach the
	/// control's own events with the control as sender and the values that were sent.
	/// </summary>
	public class AxZiPhonexEventTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test gets its own control and an
		/// empty record.
		/// </summary>
		private readonly AxZiPhonex control = new AxZiPhonex();

		/// <summary>
		/// Typed as the interface, so calls go through the same methods the connection point uses.
		/// </summary>
		private readonly ZiPhonexLib._DZiPhonexEvents device;

		/// <summary>
		/// Records events in arrival order, so the ordered comparison also shows each callback
		/// raised exactly its own event once.
		/// </summary>
		private readonly List<string> seen = new List<string>();

		public AxZiPhonexEventTests()
		{
			device = new AxZiPhonexEventMulticaster(control);
		}

		public void Dispose()
		{
			// Releases the control built for this test.
			control.Dispose();
		}

		/// <summary>
		/// Assert.Same checks reference identity, so a handler that receives the multicaster or
		/// null as sender fails the test.
		/// </summary>
		private void Seen(object sender, string what)
		{
			Assert.Same(control, sender);
			seen.Add(what);
		}

		[Fact]
		public void DeviceConnectionAndStatus()
		{
			control.DevConnect += (s, e) => Seen(s, $"DevConnect {e.nCon} {e.fw} {e.szExt} {e.szEid}");
			control.DevState += (s, e) => Seen(s, $"DevState {e.state}");
			control.DevfwVerCheck += (s, e) => Seen(s, $"DevfwVerCheck {e.ver}");
			control.DevSipRegister += (s, e) => Seen(s, $"DevSipRegister {e.sipstatus}");
			control.DevErrorCode += (s, e) => Seen(s, $"DevErrorCode {e.code} {e.status}");
			control.DevPInfo += (s, e) => Seen(s, $"DevPInfo {e.info}");
			control.DevUpdateCount += (s, e) => Seen(s, $"DevUpdateCount {e.count}");
			control.DevFTPInfo += (s, e) => Seen(s, $"DevFTPInfo {e.chk} {e.ip} {e.filename}");
			control.DevAdditionFunction += (s, e) => Seen(s, $"DevAdditionFunction {e.additionchk}");
			control.DevNTTExtensions += (s, e) => Seen(s, $"DevNTTExtensions {e.szExtenDialin} {e.szExtenAcdid} {e.szExtenDtmf} {e.szExtenUniqueid}");

			device.DevConnect(1, "2.10", "1001", "E01");
			device.DevState(2);
			device.DevfwVerCheck("2.11");
			device.DevSipRegister(3);
			// The negative short shows signed values pass through unchanged, giving "DevErrorCode
			// -4 busy".
			device.DevErrorCode(-4, "busy");
			device.DevPInfo("model");
			device.DevUpdateCount(5);
			device.DevFTPInfo(6, "host", "fw.bin");
			device.DevAdditionFunction(7);
			device.DevNTTExtensions("dialin", "acd", "dtmf", "uid");

			// Assert.Equal on sequences compares length and order, so a missing, extra or
			// reordered event fails.
			Assert.Equal(new[]
			{
				"DevConnect 1 2.10 1001 E01", "DevState 2", "DevfwVerCheck 2.11", "DevSipRegister 3",
				"DevErrorCode -4 busy", "DevPInfo model", "DevUpdateCount 5", "DevFTPInfo 6 host fw.bin",
				"DevAdditionFunction 7", "DevNTTExtensions dialin acd dtmf uid",
			}, seen);
		}

		[Fact]
		public void IncomingCall()
		{
			control.DevBell += (s, e) => Seen(s, $"DevBell {e.nBell}");
			control.DevBellCnt += (s, e) => Seen(s, $"DevBellCnt {e.bellcnt}");
			control.DevCidData += (s, e) => Seen(s, $"DevCidData {e.szPhoneNum}");
			control.DevCallid += (s, e) => Seen(s, $"DevCallid {e.szCallid}");
			control.DevMissedCall += (s, e) => Seen(s, $"DevMissedCall {e.szCid}");
			control.DevRejectCall += (s, e) => Seen(s, "DevRejectCall");
			control.DevCallARS += (s, e) => Seen(s, $"DevCallARS {e.nARS}");

			device.DevBell(1);
			device.DevBellCnt(2);
			// Caller numbers travel as strings, so leading zeros such as in 0212345678 survive.
			device.DevCidData("0212345678");
			device.DevCallid("call-7");
			device.DevMissedCall("0298765432");
			device.DevRejectCall();
			device.DevCallARS(3);

			Assert.Equal(new[]
			{
				"DevBell 1", "DevBellCnt 2", "DevCidData 0212345678", "DevCallid call-7",
				"DevMissedCall 0298765432", "DevRejectCall", "DevCallARS 3",
			}, seen);
		}

		[Fact]
		public void CallInProgress()
		{
			control.DevHook += (s, e) => Seen(s, $"DevHook {e.hookFlag}");
			control.DevCallTry += (s, e) => Seen(s, "DevCallTry");
			control.DevCallConnected += (s, e) => Seen(s, "DevCallConnected");
			control.DevPartnerBye += (s, e) => Seen(s, "DevPartnerBye");
			control.DevHold += (s, e) => Seen(s, $"DevHold {e.holdchk}");
			control.DevMute += (s, e) => Seen(s, $"DevMute {e.nMuteOn}");
			control.DevDND += (s, e) => Seen(s, $"DevDND {e.dnd}");
			control.DevCallForward += (s, e) => Seen(s, $"DevCallForward {e.states}");
			control.DevCallCodec += (s, e) => Seen(s, $"DevCallCodec {e.r_c}");
			control.DevRedial += (s, e) => Seen(s, $"DevRedial {e.number}");
			control.DevDTMFReceiver += (s, e) => Seen(s, $"DevDTMFReceiver {e.num}");
			control.DevInput += (s, e) => Seen(s, $"DevInput {e.inChar}");
			control.DevUserBtn += (s, e) => Seen(s, $"DevUserBtn {e.nOnFlag}");

			// 70000 is above short's maximum of 32767, so this checks that DevHook's int value
			// arrives untruncated.
			device.DevHook(70000);
			device.DevCallTry();
			device.DevCallConnected();
			device.DevPartnerBye();
			device.DevHold(1);
			device.DevMute(2);
			device.DevDND(3);
			device.DevCallForward(4);
			device.DevCallCodec(5);
			device.DevRedial("0311112222");
			device.DevDTMFReceiver(6);
			device.DevInput(7);
			device.DevUserBtn(8);

			Assert.Equal(new[]
			{
				"DevHook 70000", "DevCallTry", "DevCallConnected", "DevPartnerBye", "DevHold 1", "DevMute 2",
				"DevDND 3", "DevCallForward 4", "DevCallCodec 5", "DevRedial 0311112222", "DevDTMFReceiver 6",
				"DevInput 7", "DevUserBtn 8",
			}, seen);
		}

		[Fact]
		public void RecordingAndPlayback()
		{
			control.DevRecStartEnd += (s, e) => Seen(s, $"DevRecStartEnd {e.nFlag}");
			control.DevRecTxStartEnd += (s, e) => Seen(s, $"DevRecTxStartEnd {e.nFlag}");
			control.DevRecRxStartEnd += (s, e) => Seen(s, $"DevRecRxStartEnd {e.nFlag}");
			control.DevRecPath += (s, e) => Seen(s, $"DevRecPath {e.path}");
			control.DevRecTxPath += (s, e) => Seen(s, $"DevRecTxPath {e.path}");
			control.DevRecRxPath += (s, e) => Seen(s, $"DevRecRxPath {e.path}");
			control.DevRecordFail += (s, e) => Seen(s, $"DevRecordFail {e.status}");
			control.DevRecCodec += (s, e) => Seen(s, $"DevRecCodec {e.r_c}");
			control.DevRecStatus += (s, e) => Seen(s, $"DevRecStatus {e.r_chk}");
			control.DevZiphonePlayStatus += (s, e) => Seen(s, $"DevZiphonePlayStatus {e.nStatus}");

			device.DevRecStartEnd(1);
			device.DevRecTxStartEnd(2);
			device.DevRecRxStartEnd(3);
			device.DevRecPath("rec.wav");
			device.DevRecTxPath("tx.wav");
			device.DevRecRxPath("rx.wav");
			device.DevRecordFail(4);
			device.DevRecCodec(5);
			device.DevRecStatus(6);
			device.DevZiphonePlayStatus(7);

			Assert.Equal(new[]
			{
				"DevRecStartEnd 1", "DevRecTxStartEnd 2", "DevRecRxStartEnd 3", "DevRecPath rec.wav",
				"DevRecTxPath tx.wav", "DevRecRxPath rx.wav", "DevRecordFail 4", "DevRecCodec 5",
				"DevRecStatus 6", "DevZiphonePlayStatus 7",
			}, seen);
		}

		/// <summary>
		/// Three of these events name their field nRx; DevTxVol uses nTx.
		/// </summary>
		[Fact]
		public void Volume()
		{
			control.DevSpkVolRX += (s, e) => Seen(s, $"DevSpkVolRX {e.nRx}");
			control.DevHandVol += (s, e) => Seen(s, $"DevHandVol {e.nRx}");
			control.DevHeadVol += (s, e) => Seen(s, $"DevHeadVol {e.nRx}");
			control.DevTxVol += (s, e) => Seen(s, $"DevTxVol {e.nTx}");

			device.DevSpkVolRX(1);
			device.DevHandVol(2);
			device.DevHeadVol(3);
			device.DevTxVol(4);

			Assert.Equal(new[] { "DevSpkVolRX 1", "DevHandVol 2", "DevHeadVol 3", "DevTxVol 4" }, seen);
		}

		[Fact]
		public void Sms()
		{
			control.DevSMS += (s, e) => Seen(s, $"DevSMS {e.status}");

			device.DevSMS(1);

			Assert.Equal(new[] { "DevSMS 1" }, seen);
		}

		[Fact]
		public void CallbackWithoutSubscriberRaisesNothing()
		{
			// Adding and then removing the only handler leaves the event null again, so DevHook
			// also takes the no-subscriber path.
			_DZiPhonexEvents_DevHookEventHandler handler = (s, e) => Seen(s, "DevHook");
			control.DevHook += handler;
			control.DevHook -= handler;

			foreach (System.Reflection.MethodInfo callback in typeof(ZiPhonexLib._DZiPhonexEvents).GetMethods())
			{
				// Strings get null and value types their default, so every short or int argument
				// is 0; parameterless callbacks get an empty array.
				object[] args = Array.ConvertAll(callback.GetParameters(), p => p.ParameterType == typeof(string) ? null : Activator.CreateInstance(p.ParameterType));
				callback.Invoke(device, args);
			}

			// With no handler left, seen can only stay empty; what the loop shows is that all 45
			// callbacks complete without throwing.
			Assert.Empty(seen);
		}

		[Fact]
		public void HandlerExceptionComesOutOfTheCallback()
		{
			// RaiseOn methods do not catch, so the handler's exception is expected to come back
			// out of the DevSMS call.
			control.DevSMS += (s, e) => throw new InvalidOperationException("handler failed");

			Assert.Throws<InvalidOperationException>(() => device.DevSMS(1));
		}
	}
}
