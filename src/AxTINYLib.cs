/*
 * Exposes two COM controls from TINYLib to Windows Forms by hosting each one in an AxHost and
 * forwarding every method and property to the COM interface that AxHost hands back. AxHost creates
 * the control and then calls AttachInterfaces, which stores the cast COM object in the ocx field
 * that every later call reads. While ocx is null, each member throws InvalidActiveXStateException
 * naming itself. For AxTiny, CreateSink connects an AxTinyEventMulticaster to the control's
 * _DTinyEvents connection point, so calls from COM return through it and raise the .NET events
 * with the AxTiny as sender; DetachSink breaks that connection again. AxTinyPlusCtrl takes the
 * same path for calls but sets up no event sink.
 */
namespace AxTINYLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using TINYLib;

    /// <summary>
    /// DefaultEvent makes TinyDisconnect the handler the designer creates on double-click. The
    /// Clsid attribute and the string passed to the base constructor carry the same class
    /// identifier, so keep them equal.
    /// </summary>
    [DefaultEvent("TinyDisconnect"), DesignTimeVisible(true), AxHost.Clsid("{0ca5a93d-f6bd-4398-809a-9f767276ef77}")]
    public class AxTiny : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object. It is set only in AttachInterfaces and is null
        /// before that, or for good if the cast failed. Every member below tests it before use.
        /// </summary>
        private TINYLib._DTiny ocx;
        /// <summary>
        /// Receiver handed to the COM connection point. It holds a back-reference to this control
        /// so incoming COM events can be raised here.
        /// </summary>
        private AxTINYLib.AxTinyEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the live connection-point subscription. CreateSink creates it and DetachSink
        /// uses it to disconnect; it stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Raised through RaiseOnTinyDisconnect when the COM control fires TinyDisconnect over the
        /// sink.
        /// </summary>
        public event EventHandler TinyDisconnect;

        /// <summary>
        /// Raised through RaiseOnTinyHIDDidconnect when the COM control fires the matching
        /// _DTinyEvents member.
        /// </summary>
        public event EventHandler TinyHIDDidconnect;

        /// <summary>
        /// AxHost uses the class identifier passed to the base constructor to create the COM
        /// control.
        /// </summary>
        public AxTiny() : base("0ca5a93d-f6bd-4398-809a-9f767276ef77")
        {
            // Registers AboutBox with AxHost so the host's about-box request goes to the wrapper
            // method, which throws if the control is not attached yet.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object and the cast
        /// selects the _DTiny interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Any failure, including a failed cast, is swallowed and leaves ocx null. Later
                // calls then throw InvalidActiveXStateException instead of this method failing.
                this.ocx = (TINYLib._DTiny) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the COM control's answer unchanged. The null test here is the same guard used by
        /// every method and property of this class.
        /// </summary>
        public virtual bool CheckPortSharing()
        {
            if (this.ocx == null)
            {
                // The member name and the invoke kind tell the caller which member was used before
                // the control was attached.
                throw new AxHost.InvalidActiveXStateException("CheckPortSharing", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckPortSharing();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It reads ocx, so it depends on AttachInterfaces
        /// having run first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets this control as its parent so it can call the internal
                // Raise methods.
                this.eventMulticaster = new AxTinyEventMulticaster(this);
                // Subscribes the multicaster to the control's connection point for _DTinyEvents,
                // and the cookie keeps that subscription until Disconnect. If either step throws,
                // the error is swallowed, cookie stays null and the .NET events are never raised.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TINYLib._DTinyEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to tear down the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null, and the exception from this call is
                // swallowed like any other, so detaching never throws.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards to the COM control with no arguments and no result, and keeps no state in this
        /// wrapper.
        /// </summary>
        public virtual void DisconnectFromTinyHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisconnectFromTinyHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisconnectFromTinyHID();
        }

        /// <summary>
        /// The password string reaches the COM control exactly as given; nothing here checks it for
        /// null or empty.
        /// </summary>
        public virtual void FirstTinyHID(string userPassWord)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FirstTinyHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FirstTinyHID(userPassWord);
        }

        /// <summary>
        /// Like the other Get methods below, this only reads through the COM interface and caches
        /// nothing, so each call goes to the control again.
        /// </summary>
        public virtual bool GetAutoCheckingTinyHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAutoCheckingTinyHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAutoCheckingTinyHID();
        }

        /// <summary>
        /// Method form of a value that the Counter property also exposes under its own dispatch ID.
        /// Both forward straight to COM.
        /// </summary>
        public virtual int GetCounterHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCounterHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCounterHID();
        }

        /// <summary>
        /// Both addresses pass through as 16-bit values exactly as received. Any range rule on
        /// them, and the format of the returned string, belong to the COM control.
        /// </summary>
        public virtual string GetDataPartitionHID(short beginAddress, short endAddress)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataPartitionHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataPartitionHID(beginAddress, endAddress);
        }

        /// <summary>
        /// Returns the COM integer as is; this wrapper applies no limit or conversion.
        /// </summary>
        public virtual int GetMAXNTHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMAXNTHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMAXNTHID();
        }

        /// <summary>
        /// The returned string comes straight from COM and may be whatever the control supplies,
        /// including null.
        /// </summary>
        public virtual string GetSerialNumberHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSerialNumberHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSerialNumberHID();
        }

        public virtual string GetSpecialIDHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSpecialIDHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSpecialIDHID();
        }

        /// <summary>
        /// Method form beside the Timer property; the two use separate COM members.
        /// </summary>
        public virtual int GetTimerHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTimerHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTimerHID();
        }

        public virtual bool GetTrackingNtUser()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTrackingNtUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTrackingNtUser();
        }

        public virtual int GetUserNTHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUserNTHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserNTHID();
        }

        /// <summary>
        /// Forwards with no arguments. This wrapper keeps no state between this call and
        /// FirstTinyHID.
        /// </summary>
        public virtual void NextTinyHID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("NextTinyHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NextTinyHID();
        }

        /// <summary>
        /// Only AxTinyEventMulticaster.TinyDisconnect calls this, and it runs on the thread the COM
        /// callback arrives on, with no marshalling here. The null test makes it a no-op when no
        /// handler is attached.
        /// </summary>
        internal void RaiseOnTinyDisconnect(object sender, EventArgs e)
        {
            if (this.TinyDisconnect != null)
            {
                this.TinyDisconnect(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for TinyHIDDidconnect: it passes sender and arguments to the subscribers,
        /// or does nothing if there are none.
        /// </summary>
        internal void RaiseOnTinyHIDDidconnect(object sender, EventArgs e)
        {
            if (this.TinyHIDDidconnect != null)
            {
                this.TinyHIDDidconnect(sender, e);
            }
        }

        /// <summary>
        /// Like the other Set methods below, this hands the value to COM unchanged and returns
        /// nothing, so success can only be learned from the control itself.
        /// </summary>
        public virtual void SetAutoCheckingTinyHID(bool bNewData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAutoCheckingTinyHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAutoCheckingTinyHID(bNewData);
        }

        public virtual void SetCounterHID(int counter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCounterHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCounterHID(counter);
        }

        /// <summary>
        /// The string goes to COM unchanged; no length or format check happens here.
        /// </summary>
        public virtual void SetDataPartitionHID(string dataPartition)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDataPartitionHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDataPartitionHID(dataPartition);
        }

        public virtual void SetTimerHID(int timerHID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTimerHID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTimerHID(timerHID);
        }

        public virtual void SetTrackingNtUser(bool bNewValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTrackingNtUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTrackingNtUser(bNewValue);
        }

        /// <summary>
        /// The constructor also registers this as the about-box delegate, so the host's about
        /// request ends here and reaches the COM control's own AboutBox.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// DispId ties the property to dispatch ID 16 of the COM interface. Hidden stops the
        /// designer writing it into generated code, so it is read or set only at run time, after
        /// the control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual bool AutoCheckingTiny
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoCheckingTiny", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoCheckingTiny;
            }
            set
            {
                if (this.ocx == null)
                {
                    // The setter reports PropertySet rather than PropertyGet, so the exception
                    // shows which accessor was used.
                    throw new AxHost.InvalidActiveXStateException("AutoCheckingTiny", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoCheckingTiny = value;
            }
        }

        /// <summary>
        /// Exposed under dispatch ID 8, apart from the GetCounterHID and SetCounterHID methods;
        /// each accessor forwards straight to the COM property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual int Counter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Counter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Counter;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Counter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Counter = value;
            }
        }

        /// <summary>
        /// Property counterpart to the DataPartition methods, on dispatch ID 7. The string passes
        /// through in both directions unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual string DataPartition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataPartition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataPartition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataPartition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataPartition = value;
            }
        }

        /// <summary>
        /// A boolean property on dispatch ID 2. Reading and writing it only forward to the COM
        /// object and start nothing in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual bool Initialize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Initialize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Initialize = value;
            }
        }

        /// <summary>
        /// Integer property on dispatch ID 14, forwarded without range checks in either direction.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NTUser
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NTUser", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NTUser;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NTUser", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NTUser = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual int NTUserMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NTUserMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NTUserMax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NTUserMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NTUserMax = value;
            }
        }

        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool NetWorkINIT
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NetWorkINIT", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NetWorkINIT;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NetWorkINIT", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NetWorkINIT = value;
            }
        }

        /// <summary>
        /// A 16-bit value in both directions, so callers cannot pass numbers outside the short
        /// range through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual short OnLineUsers
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnLineUsers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OnLineUsers;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnLineUsers", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OnLineUsers = value;
            }
        }

        /// <summary>
        /// The address string is stored on the COM control as given. No parsing or validation
        /// happens here.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ServerIP
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerIP;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerIP = value;
            }
        }

        /// <summary>
        /// Readable and writable string on dispatch ID 5, forwarded unchanged both ways.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SerialNumber
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SerialNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SerialNumber;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SerialNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SerialNumber = value;
            }
        }

        /// <summary>
        /// Boolean on dispatch ID 4. Setting it only forwards the value; any visible effect comes
        /// from the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual bool ShowTinyInfo
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTinyInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTinyInfo;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTinyInfo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTinyInfo = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual string SpecialID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpecialID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpecialID = value;
            }
        }

        /// <summary>
        /// Writable as well as readable. The wrapper keeps no copy, so each read asks the COM
        /// control again.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual short TinyErrCode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TinyErrCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TinyErrCode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TinyErrCode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TinyErrCode = value;
            }
        }

        /// <summary>
        /// Integer on dispatch ID 9, separate from the GetTimerHID and SetTimerHID methods.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Timer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Timer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Timer = value;
            }
        }

        /// <summary>
        /// Has a setter like the others, which forwards the assignment to COM unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual string Version
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Version;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Version = value;
            }
        }

        /// <summary>
        /// Read and written as a plain string through the COM property; the wrapper stores nothing
        /// itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual string UserPassWord
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserPassWord", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserPassWord;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserPassWord", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserPassWord = value;
            }
        }
    }

    /// <summary>
    /// The sink object that COM calls back into. ClassInterface None means COM sees only the
    /// _DTinyEvents methods it implements, not a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTinyEventMulticaster : _DTinyEvents
    {
        /// <summary>
        /// Set once in the constructor. Every event is forwarded to this control.
        /// </summary>
        private AxTINYLib.AxTiny parent;

        public AxTinyEventMulticaster(AxTINYLib.AxTiny parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// COM calls this through the connection point. It passes the parent, not this sink, as
        /// sender, with a new EventArgs on each call.
        /// </summary>
        public virtual void TinyDisconnect()
        {
            this.parent.RaiseOnTinyDisconnect(this.parent, new EventArgs());
        }

        /// <summary>
        /// Same route for the second event, again with the parent as sender.
        /// </summary>
        public virtual void TinyHIDDidconnect()
        {
            this.parent.RaiseOnTinyHIDDidconnect(this.parent, new EventArgs());
        }
    }

    /// <summary>
    /// Hosts the second COM class. Unlike AxTiny, it sets no DefaultEvent and no about-box delegate
    /// and overrides neither CreateSink nor DetachSink, so it raises no .NET events.
    /// </summary>
    [DesignTimeVisible(true), AxHost.Clsid("{6dc390a4-4de4-46cc-aea6-b36f364ca9b0}")]
    public class AxTinyPlusCtrl : AxHost
    {
        /// <summary>
        /// Set only in AttachInterfaces through ITinyPlusCtrl. While it is null, every member
        /// throws.
        /// </summary>
        private TINYLib.ITinyPlusCtrl ocx;

        /// <summary>
        /// Uses the same identifier as the Clsid attribute above.
        /// </summary>
        public AxTinyPlusCtrl() : base("6dc390a4-4de4-46cc-aea6-b36f364ca9b0")
        {
        }

        /// <summary>
        /// As in AxTiny, a failed GetOcx or cast is swallowed and leaves ocx null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (TINYLib.ITinyPlusCtrl) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards with no arguments and no result.
        /// </summary>
        public virtual void DisconnectFromTPlus()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisconnectFromTPlus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisconnectFromTPlus();
        }

        /// <summary>
        /// Returns the COM control's short result unchanged. The three key strings go in as given,
        /// and their meaning and the result codes belong to the control.
        /// </summary>
        public virtual short FindFirstTPlus(string strUserKey, string strSafeKey1, string strSafeKey2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindFirstTPlus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirstTPlus(strUserKey, strSafeKey1, strSafeKey2);
        }

        /// <summary>
        /// Takes a server address string and a key and forwards both unchanged. No address parsing
        /// happens here.
        /// </summary>
        public virtual short FindNetTPlus(string strServerIP, string strUserKey)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindNetTPlus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNetTPlus(strServerIP, strUserKey);
        }

        /// <summary>
        /// Takes no arguments. Any search position left by FindFirstTPlus or FindNetTPlus is held
        /// by the COM control, not by this wrapper.
        /// </summary>
        public virtual short FindNextTPlus()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindNextTPlus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNextTPlus();
        }

        /// <summary>
        /// Returns the COM VARIANT as object. Nothing here converts it, so callers cast it
        /// themselves.
        /// </summary>
        public virtual object GetTPlusData(TINYLib.EnumTPlusData iWhichData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTPlusData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTPlusData(iWhichData);
        }

        /// <summary>
        /// The short code comes straight from COM; this wrapper does not interpret it.
        /// </summary>
        public virtual short GetTPlusErrorCode()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTPlusErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTPlusErrorCode();
        }

        /// <summary>
        /// Passes one string in and hands the COM string result back unchanged.
        /// </summary>
        public virtual string GetTPlusQuery(string strInput)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTPlusQuery", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTPlusQuery(strInput);
        }

        /// <summary>
        /// varData travels to COM as a VARIANT, and the short result returns unchanged.
        /// </summary>
        public virtual short SetTPlusData(TINYLib.EnumTPlusData iWhichData, object varData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTPlusData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTPlusData(iWhichData, varData);
        }

        /// <summary>
        /// The property shares its name with its enum type. Inside this class, the qualified
        /// TINYLib.EnumTPlusData keeps the type and the property apart.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual TINYLib.EnumTPlusData EnumTPlusData
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnumTPlusData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnumTPlusData;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnumTPlusData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnumTPlusData = value;
            }
        }

        /// <summary>
        /// Placed after the property but forwards like the other methods, with the same null guard.
        /// </summary>
        public virtual string GetTPlusVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTPlusVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTPlusVersion();
        }
    }
}
