// Stand-in for the event interface of the phone device's ActiveX control, which its COM type
// library declares and its interop assembly Interop.ZiPhonexLib normally holds. It declares the
// callbacks exactly as AxZiPhonexEventMulticaster implements them, and nothing else.
namespace ZiPhonexLib
{
	/// <summary>
	/// Event interface of the device control
	/// </summary>
	public interface _DZiPhonexEvents
	{
		void DevRecTxStartEnd(short nFlag);
		void DevCallCodec(short r_c);
		void DevRecordFail(short status);
		void DevRecRxPath(string path);
		void DevRecTxPath(string path);
		void DevFTPInfo(short chk, string ip, string filename);
		void DevErrorCode(short code, string status);
		void DevMissedCall(string szCid);
		void DevCallid(string szCallid);
		void DevBellCnt(short bellcnt);
		void DevZiphonePlayStatus(short nStatus);
		void DevNTTExtensions(string szExtenDialin, string szExtenAcdid, string szExtenDtmf, string szExtenUniqueid);
		void DevCallARS(short nARS);
		void DevHook(int hookFlag);
		void DevInput(short inChar);
		void DevCidData(string szPhoneNum);
		void DevSMS(short status);
		void DevMute(short nMuteOn);
		void DevBell(short nBell);
		void DevRecStartEnd(short nFlag);
		void DevConnect(short nCon, string fw, string szExt, string szEid);
		void DevUserBtn(short nOnFlag);
		void DevSpkVolRX(short nRx);
		void DevHandVol(short nRx);
		void DevHeadVol(short nRx);
		void DevCallTry();
		void DevCallConnected();
		void DevPartnerBye();
		void DevSipRegister(short sipstatus);
		void DevHold(short holdchk);
		void DevRecCodec(short r_c);
		void DevfwVerCheck(string ver);
		void DevRecStatus(short r_chk);
		void DevAdditionFunction(short additionchk);
		void DevRedial(string number);
		void DevDTMFReceiver(short num);
		void DevRecPath(string path);
		void DevDND(short dnd);
		void DevState(short state);
		void DevRejectCall();
		void DevPInfo(string info);
		void DevTxVol(short nTx);
		void DevCallForward(short states);
		void DevUpdateCount(short count);
		void DevRecRxStartEnd(short nFlag);
	}
}
