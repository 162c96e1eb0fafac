/*
 * Declares managed bindings for a COM component: a dual interface of port-handle based read, write
 * and control methods, a creatable class and interface that stand for that component, enums passed
 * as property selectors, and an outgoing event interface. Method calls on the class or its CoClass
 * interface are carried by the runtime to the COM object, with no managed body. Adding a handler
 * to ProbeBoardChanged or ModuleChanged reaches the event provider, which finds the connection
 * point on first use, creates one sink helper per handler and advises it. COM then calls that
 * helper, which forwards to its delegate. Removing the last handler, or calling Dispose, unadvises
 * the remaining sinks and releases the connection point, so a later add starts over.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[assembly: AssemblyVersion("1.0.0.0")]




namespace ObvoTia
{
    /// <summary>
    /// Sink object handed to the connection point; COM calls its methods when the component raises
    /// events. Each instance serves a single subscribed handler, so only one of its two delegate
    /// fields is set by the provider and the other method does nothing for that instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ITallalorSptCommonEvents_SinkHelper : ITallalorSptCommonEvents
    {
        /// <summary>
        /// Forwards the event arguments unchanged to the handler stored for this sink; the null
        /// check drops calls that arrive before a handler is assigned or on a sink created for
        /// ModuleChanged.
        /// </summary>
        public void ProbeBoardChanged(int portHandle, ESPTProbeBoard prop, int val)
        {
            if (this.m_ProbeBoardChangedDelegate != null)
            {
                this.m_ProbeBoardChangedDelegate(portHandle, prop, val);
            }
        }

        /// <summary>
        /// Same forwarding as ProbeBoardChanged, for sinks created for ModuleChanged; on sinks
        /// created for ProbeBoardChanged the field stays null and the call is ignored.
        /// </summary>
        public void ModuleChanged(int portHandle, ESPTModule prop, int val)
        {
            if (this.m_ModuleChangedDelegate != null)
            {
                this.m_ModuleChangedDelegate(portHandle, prop, val);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, here the event provider, creates sinks; the
        /// assignments restate the field defaults.
        /// </summary>
        internal ITallalorSptCommonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProbeBoardChangedDelegate = null;
            this.m_ModuleChangedDelegate = null;
        }

        /// <summary>
        /// Written by the provider right after Advise succeeds and compared with Delegate.Equals
        /// when a handler is removed.
        /// </summary>
        public ITallalorSptCommonEvents_ProbeBoardChangedEventHandler m_ProbeBoardChangedDelegate;
        public ITallalorSptCommonEvents_ModuleChangedEventHandler m_ModuleChangedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; Unadvise needs this exact value to detach
        /// the sink later.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Turns .NET event add and remove on the COM object into connection point Advise and Unadvise
    /// calls. A single list of sinks is shared by both events, and lock(this) serializes
    /// subscription changes and Dispose on one provider.
    /// </summary>
    internal sealed class ITallalorSptCommonEvents_EventProvider : ITallalorSptCommonEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the object passed in; Init asks it for the connection
        /// point each time the provider restarts.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last remove or Dispose; non-null exactly
        /// when m_ConnectionPoint is non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Doubles as the "initialized" flag: the add methods call Init when it is null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // FindConnectionPoint takes the interface id by ref, so the GUID is copied into a
            // local first.
            Guid guid = typeof(ITallalorSptCommonEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A new list replaces any earlier one, so every restart after release begins with no
            // sinks.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates and advises a new sink, even for a handler already added; adding the
        /// same delegate twice gives two sinks and two callbacks per event.
        /// </summary>
        public void add_ProbeBoardChanged(ITallalorSptCommonEvents_ProbeBoardChangedEventHandler value)
        {
            lock (this)
            {
                // Lazy setup: the connection point is looked up only when the first handler
                // arrives, and again after a release has reset the field to null.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITallalorSptCommonEvents_SinkHelper eventSinkHelper = new ITallalorSptCommonEvents_SinkHelper();
                // Advise registers the sink with the component and writes the cookie straight into
                // the sink's field for later Unadvise.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_ProbeBoardChangedDelegate = value;
                // Stored after a successful Advise, so a sink whose Advise failed is never put in
                // the list.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one sink whose handler equals value and stops there, so a delegate added twice
        /// needs two removes. A handler never added, or a call made before any add, changes
        /// nothing.
        /// </summary>
        public void remove_ProbeBoardChanged(ITallalorSptCommonEvents_ProbeBoardChangedEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it still includes the sink being removed.
                    // It counts sinks for both events: with one ProbeBoardChanged and one
                    // ModuleChanged handler, removing the first sees count 2 and keeps the
                    // connection point.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ITallalorSptCommonEvents_SinkHelper eventSinkHelper = (ITallalorSptCommonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches by target and method, so a new delegate built
                        // from the same instance method still finds the sink added earlier.
                        if (eventSinkHelper.m_ProbeBoardChangedDelegate != null && eventSinkHelper.m_ProbeBoardChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // count 1 means the removed sink was the only one left, so the
                            // connection point is released and both fields are set to null, which
                            // makes the next add run Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop ends here because i and count no longer match the list
                            // after RemoveAt.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors add_ProbeBoardChanged, but fills the ModuleChanged field; the sink joins the
        /// same shared list.
        /// </summary>
        public void add_ModuleChanged(ITallalorSptCommonEvents_ModuleChangedEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ITallalorSptCommonEvents_SinkHelper eventSinkHelper = new ITallalorSptCommonEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_ModuleChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Mirrors remove_ProbeBoardChanged, comparing only sinks whose ModuleChanged field is set;
        /// sinks for the other event still count toward the release check.
        /// </summary>
        public void remove_ModuleChanged(ITallalorSptCommonEvents_ModuleChangedEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ITallalorSptCommonEvents_SinkHelper eventSinkHelper = (ITallalorSptCommonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_ModuleChangedDelegate != null && eventSinkHelper.m_ModuleChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit implementation of the event interface; event add and remove on the COM object
        /// land here and go to the methods above.
        /// </summary>
        event ITallalorSptCommonEvents_ProbeBoardChangedEventHandler ITallalorSptCommonEvents_Event.ProbeBoardChanged
        {
            add { this.add_ProbeBoardChanged(value); }
            remove { this.remove_ProbeBoardChanged(value); }
        }

        event ITallalorSptCommonEvents_ModuleChangedEventHandler ITallalorSptCommonEvents_Event.ModuleChanged
        {
            add { this.add_ModuleChanged(value); }
            remove { this.remove_ModuleChanged(value); }
        }

        /// <summary>
        /// Only stores the object; no COM call is made until the first handler is added. The cast
        /// throws InvalidCastException if the object has no connection points.
        /// </summary>
        public ITallalorSptCommonEvents_EventProvider(object rcw)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)rcw;
        }

        /// <summary>
        /// Dispose unadvises the sinks still subscribed and releases the connection point, as
        /// removing the last handler does.
        /// </summary>
        public void Dispose()
        {
            // Taken so Dispose cannot run while an add or remove is changing the list or the
            // connection point.
            lock (this)
            {
                // When nothing is subscribed, or the last handler was already removed, there is
                // nothing to release and only the finalizer suppression below runs.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ITallalorSptCommonEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and on every call, including a second Dispose.
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// The ComSourceInterfaces string is a double-null-terminated list of event interface names,
    /// which here names only ITallalorSptCommonEvents.
    /// </summary>
    [ComImport, Guid("8F20E53D-A3A8-4C6F-BBD8-3D79581ADA2E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ObvoTia.ITallalorSptCommonEvents\0\0")]
    public class TallalorSptCommonClass : ITallalorSptCommon, TallalorSptCommon, ITallalorSptCommonEvents_Event
    {
        /// <summary>
        /// Method DispIds must match those in ITallalorSptCommon, because dispatch calls are routed
        /// by these numbers.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CallGet([In] int portHandle, [In] int count, [In] ref Array psaInData, [In, Out] ref int pCount, out Array psaOutData);
        /// <summary>
        /// Input goes in psaData as a COM array; unlike CallGet, nothing comes back.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CallSet([In] int portHandle, [In] int count, [In] ref Array psaData);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FpgaBlockRead([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int numBytes, [In, Out] ref int pCount, out Array psaMemoryData);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FpgaBlockWrite([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int numBytes, [In] ref Array psaMemoryData);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void FpgaFifoRead([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int fifoWidth, [In] int numVectors, [In, Out] ref int pCount, out Array psaMemoryData);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void I2CWrite([In] int portHandle, [In] int busNr, [In] int address, [In] int size, [In] int val);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int I2CRead([In] int portHandle, [In] int busNr, [In] int address, [In] int size);
        /// <summary>
        /// Unlike FpgaBlockRead, the memory array here is [In, Out] ref, so the caller passes an
        /// array in and may get it back replaced or filled, with pCount also passed both ways.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MemRead([In] int portHandle, [In] int address, [In] int numBytes, [In, Out] ref int pCount, [In, Out] ref Array psaMemoryData);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MemWrite([In] int portHandle, [In] int address, [In] int numBytes, [In] ref Array psaMemoryData);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int RegRead([In] int portHandle, [In] int address, [In] int size);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RegWrite([In] int portHandle, [In] int address, [In] int size, [In] int val);
        /// <summary>
        /// The only member that takes ESPTProbeBoardMode and the only one without a port handle.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void dummy([In] ESPTProbeBoardMode mode);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FPGAInfoGet([In] int portHandle, [In] int fpgaNum, [In] ESPTFPGAInfo prop);
        /// <summary>
        /// The returned BSTR is converted to a .NET string by the marshaler, which also frees the
        /// native string.
        /// </summary>
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LastErrorGet([In] int portHandle);
        /// <summary>
        /// clearErr is sent as a single byte, not as a bool.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LastErrorGetAdv([In] int portHandle, [In] byte clearErr);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ProbeBoardExecute([In] int portHandle, [In] ESPTProbeBoardExecute action);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ProbeBoardRead([In] int portHandle, [In] ESPTProbeBoard prop);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ProbeBoardWrite([In] int portHandle, [In] ESPTProbeBoard prop, [In] int val);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SelfTest([In] int portHandle);
        /// <summary>
        /// The package name is marshaled as a BSTR; the int result is passed back unchanged from
        /// the component.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SWPackageCheck([In] int portHandle, [In, MarshalAs(UnmanagedType.BStr)] string package);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SWPackageInstall([In] int portHandle, [In, MarshalAs(UnmanagedType.BStr)] string package, [In, MarshalAs(UnmanagedType.BStr)] string licenseKey);
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ModuleInfoGet([In] int portHandle, [In] ESPTModuleInfo prop);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ModuleRead([In] int portHandle, [In] ESPTModule prop);
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ModuleWrite([In] int portHandle, [In] ESPTModule prop, [In] int val);
        /// <summary>
        /// Declared extern with no accessors; the runtime handles add and remove through the
        /// provider named by ComEventInterface on ITallalorSptCommonEvents_Event.
        /// </summary>
        public virtual extern event ITallalorSptCommonEvents_ProbeBoardChangedEventHandler ProbeBoardChanged;
        public virtual extern event ITallalorSptCommonEvents_ModuleChangedEventHandler ModuleChanged;
    }
    /// <summary>
    /// Outgoing event interface that the sink helper implements. It is IUnknown based, so calls go
    /// through vtable slots in declaration order, and the two methods must stay in this order.
    /// </summary>
    [ComImport, Guid("9ECC2C44-E6C7-4626-8FAF-CC884D91409F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITallalorSptCommonEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeBoardChanged([In] int portHandle, [In] ESPTProbeBoard prop, [In] int val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ModuleChanged([In] int portHandle, [In] ESPTModule prop, [In] int val);
    }
    /// <summary>
    /// Not visible to COM; it exists so .NET code can use the events, and its attribute names the
    /// source interface and the provider class the runtime creates to back them.
    /// </summary>
    [ComEventInterface(typeof(ITallalorSptCommonEvents), typeof(ITallalorSptCommonEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITallalorSptCommonEvents_Event
    {
        event ITallalorSptCommonEvents_ProbeBoardChangedEventHandler ProbeBoardChanged;
        event ITallalorSptCommonEvents_ModuleChangedEventHandler ModuleChanged;
    }
    /// <summary>
    /// Selector passed to FPGAInfoGet; the values are fixed explicitly because they cross the COM
    /// boundary as plain integers.
    /// </summary>
    public enum ESPTFPGAInfo
    {
        SPT_FPGA_VERSION_NUM = 0,
        SPT_FPGA_TYPE = 1
    }
    public enum ESPTModule
    {
        SPT_MODULE_EXTERNAL_CLOCK_ENABLE = 0
    }
    public enum ESPTModuleInfo
    {
        SPT_MODULEINFO_MAXIMUM_LINKWIDTH_SUPPORTED = 0
    }
    /// <summary>
    /// No explicit values, so members count up from 0: USED_LINKWIDTH is 0, MODE is 6 and CPLD is
    /// 13. Inserting or moving a member shifts every later number sent to ProbeBoardRead,
    /// ProbeBoardWrite and the ProbeBoardChanged event.
    /// </summary>
    public enum ESPTProbeBoard
    {
        SPT_PROBEBOARD_USED_LINKWIDTH,
        SPT_PROBEBOARD_PHYS_LINKWIDTH,
        SPT_PROBEBOARD_REVISION,
        SPT_PROBEBOARD_CLOCKSETTING,
        SPT_PROBEBOARD_PRESENT_PINS,
        SPT_PROBEBOARD_DISPLAY,
        SPT_PROBEBOARD_MODE,
        SPT_PROBEBOARD_CLOCK_INPUT_SELECTOR,
        SPT_PROBEBOARD_CLOCK_OUTPUT_SELECTOR,
        SPT_PROBEBOARD_SERIALNUMBER,
        SPT_PROBEBOARD_ID,
        SPT_PROBEBOARD_FAST_SYNC_MODE,
        SPT_PROBEBOARD_CHANNEL,
        SPT_PROBEBOARD_CPLD
    }
    public enum ESPTProbeBoardExecute
    {
        SPT_PROBEBOARDEXECUTE_PCIE_RESET = 0
    }
    /// <summary>
    /// Starts at 1 and counts up implicitly, so DISCONNECT is 8 and ANALYZER_AMC is 10; no member
    /// has the value 0.
    /// </summary>
    public enum ESPTProbeBoardMode
    {
        SPT_PROBEBOARDMODEV_EXE_TO_UPSTREAM = 1,
        SPT_PROBEBOARDMODEV_EXE_TO_UPSTREAM_LOOPBACK,
        SPT_PROBEBOARDMODEV_EXE_TO_DOWNSTREAM,
        SPT_PROBEBOARDMODEV_EXE_TO_DOWNSTREAM_LOOPBACK,
        SPT_PROBEBOARDMODEV_ANALYZER,
        SPT_PROBEBOARDMODEV_ANALYZER_LOOPBACK_TO_DUT,
        SPT_PROBEBOARDMODEV_ANALYZER_LOOPBACK_TO_SYS,
        SPT_PROBEBOARDMODEV_DISCONNECT,
        SPT_PROBEBOARDMODEV_EXE_TO_AMC,
        SPT_PROBEBOARDMODEV_ANALYZER_AMC
    }
    /// <summary>
    /// Dual interface: callable by vtable and by IDispatch. Both declaration order and DispIds must
    /// match the component, and TallalorSptCommonClass repeats each DispId.
    /// </summary>
    [ComImport, Guid("49937994-DD3A-4116-8E66-DD21A37FE4F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITallalorSptCommon
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CallGet([In] int portHandle, [In] int count, [In] ref Array psaInData, [In, Out] ref int pCount, out Array psaOutData);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CallSet([In] int portHandle, [In] int count, [In] ref Array psaData);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FpgaBlockRead([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int numBytes, [In, Out] ref int pCount, out Array psaMemoryData);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FpgaBlockWrite([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int numBytes, [In] ref Array psaMemoryData);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FpgaFifoRead([In] int portHandle, [In] int fpgaId, [In] int offset, [In] int fifoWidth, [In] int numVectors, [In, Out] ref int pCount, out Array psaMemoryData);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void I2CWrite([In] int portHandle, [In] int busNr, [In] int address, [In] int size, [In] int val);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int I2CRead([In] int portHandle, [In] int busNr, [In] int address, [In] int size);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MemRead([In] int portHandle, [In] int address, [In] int numBytes, [In, Out] ref int pCount, [In, Out] ref Array psaMemoryData);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MemWrite([In] int portHandle, [In] int address, [In] int numBytes, [In] ref Array psaMemoryData);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int RegRead([In] int portHandle, [In] int address, [In] int size);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegWrite([In] int portHandle, [In] int address, [In] int size, [In] int val);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void dummy([In] ESPTProbeBoardMode mode);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FPGAInfoGet([In] int portHandle, [In] int fpgaNum, [In] ESPTFPGAInfo prop);
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LastErrorGet([In] int portHandle);
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LastErrorGetAdv([In] int portHandle, [In] byte clearErr);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeBoardExecute([In] int portHandle, [In] ESPTProbeBoardExecute action);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int ProbeBoardRead([In] int portHandle, [In] ESPTProbeBoard prop);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProbeBoardWrite([In] int portHandle, [In] ESPTProbeBoard prop, [In] int val);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelfTest([In] int portHandle);
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SWPackageCheck([In] int portHandle, [In, MarshalAs(UnmanagedType.BStr)] string package);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SWPackageInstall([In] int portHandle, [In, MarshalAs(UnmanagedType.BStr)] string package, [In, MarshalAs(UnmanagedType.BStr)] string licenseKey);
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int ModuleInfoGet([In] int portHandle, [In] ESPTModuleInfo prop);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int ModuleRead([In] int portHandle, [In] ESPTModule prop);
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ModuleWrite([In] int portHandle, [In] ESPTModule prop, [In] int val);
    }
    /// <summary>
    /// Carries the same GUID as ITallalorSptCommon. The CoClass attribute makes C# turn new
    /// TallalorSptCommon() into creation of TallalorSptCommonClass, and the interface brings the
    /// methods and events together under one type.
    /// </summary>
    [ComImport, Guid("49937994-DD3A-4116-8E66-DD21A37FE4F2"), CoClass(typeof(TallalorSptCommonClass))]
    public interface TallalorSptCommon : ITallalorSptCommon, ITallalorSptCommonEvents_Event
    {
    }
}
