// Stand-in for TINYLib, the interop assembly that Windows tools (tlbimp/aximp) make from the
// vendor's Tiny ActiveX control. It holds declarations only: the interfaces and the enum that
// src/AxTINYLib.cs uses. Nothing here implements them; on Windows the installed Tiny control does,
// and AxHost hands it in through GetOcx(). Where the Tiny control is installed, the TINYLib.dll
// made from it replaces this project.
namespace TINYLib
{
    /// <summary>
    /// Unlike tlbimp output, this declares no ComImport or Guid, so no COM object can be cast to
    /// it.
    /// </summary>
    public interface _DTiny
    {
        bool AutoCheckingTiny { get; set; }
        int Counter { get; set; }
        string DataPartition { get; set; }
        bool Initialize { get; set; }
        int NTUser { get; set; }
        int NTUserMax { get; set; }
        bool NetWorkINIT { get; set; }
        short OnLineUsers { get; set; }
        string ServerIP { get; set; }
        string SerialNumber { get; set; }
        bool ShowTinyInfo { get; set; }
        string SpecialID { get; set; }
        short TinyErrCode { get; set; }
        int Timer { get; set; }
        string Version { get; set; }
        string UserPassWord { get; set; }

        void AboutBox();
        bool CheckPortSharing();
        void DisconnectFromTinyHID();
        void FirstTinyHID(string userPassWord);
        bool GetAutoCheckingTinyHID();
        int GetCounterHID();
        string GetDataPartitionHID(short beginAddress, short endAddress);
        int GetMAXNTHID();
        string GetSerialNumberHID();
        string GetSpecialIDHID();
        int GetTimerHID();
        bool GetTrackingNtUser();
        int GetUserNTHID();
        void NextTinyHID();
        void SetAutoCheckingTinyHID(bool bNewData);
        void SetCounterHID(int counter);
        void SetDataPartitionHID(string dataPartition);
        void SetTimerHID(int timerHID);
        void SetTrackingNtUser(bool bNewValue);
    }

    public interface _DTinyEvents
    {
        void TinyDisconnect();
        void TinyHIDDidconnect();
    }

    public interface ITinyPlusCtrl
    {
        EnumTPlusData EnumTPlusData { get; set; }

        void DisconnectFromTPlus();
        short FindFirstTPlus(string strUserKey, string strSafeKey1, string strSafeKey2);
        short FindNetTPlus(string strServerIP, string strUserKey);
        short FindNextTPlus();
        object GetTPlusData(EnumTPlusData iWhichData);
        short GetTPlusErrorCode();
        string GetTPlusQuery(string strInput);
        short SetTPlusData(EnumTPlusData iWhichData, object varData);
        string GetTPlusVersion();
    }

    public enum EnumTPlusData
    {
    }
}
