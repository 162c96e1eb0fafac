// A plain stand-in for the probe-board device's COM server, which cannot be had here: the device
// and the Windows COM runtime are not on these machines. It keeps what is written in memory,
// raises the change events through the library's event provider and refuses every licence.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ObvoTia.Stubs
{
    public class SptCommonStandIn : TallalorSptCommon, IConnectionPointContainer, IConnectionPoint
    {
        // The stand-in board's properties.
        private readonly Dictionary<ESPTFPGAInfo, int> fpgaInfo = new Dictionary<ESPTFPGAInfo, int> { [ESPTFPGAInfo.SPT_FPGA_VERSION_NUM] = 0x0100, [ESPTFPGAInfo.SPT_FPGA_TYPE] = 1 };
        private readonly Dictionary<ESPTModuleInfo, int> moduleInfo = new Dictionary<ESPTModuleInfo, int> { [ESPTModuleInfo.SPT_MODULEINFO_MAXIMUM_LINKWIDTH_SUPPORTED] = 16 };

        private readonly Dictionary<(int, ESPTProbeBoard), int> probeBoard = new Dictionary<(int, ESPTProbeBoard), int>();
        private readonly Dictionary<(int, ESPTModule), int> module = new Dictionary<(int, ESPTModule), int>();
        private readonly Dictionary<(int, int), int> registers = new Dictionary<(int, int), int>();
        private readonly Dictionary<(int, int, int), int> i2c = new Dictionary<(int, int, int), int>();
        private readonly Dictionary<(int, int), byte> memory = new Dictionary<(int, int), byte>();
        private readonly Dictionary<(int, int, int), byte> fpgaMemory = new Dictionary<(int, int, int), byte>();
        private readonly Dictionary<int, Array> calls = new Dictionary<int, Array>();
        private readonly Dictionary<int, string> lastErrors = new Dictionary<int, string>();
        private readonly Dictionary<int, ITallalorSptCommonEvents> sinks = new Dictionary<int, ITallalorSptCommonEvents>();
        private int lastCookie;
        private readonly ITallalorSptCommonEvents_Event events;

        public SptCommonStandIn()
        {
            // As the runtime does for a COM object: the provider named by the event interface,
            // created with the object itself.
            Type provider = typeof(ITallalorSptCommonEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            this.events = (ITallalorSptCommonEvents_Event)Activator.CreateInstance(provider, this);
        }

        public event ITallalorSptCommonEvents_ProbeBoardChangedEventHandler ProbeBoardChanged
        {
            add { this.events.ProbeBoardChanged += value; }
            remove { this.events.ProbeBoardChanged -= value; }
        }

        public event ITallalorSptCommonEvents_ModuleChangedEventHandler ModuleChanged
        {
            add { this.events.ModuleChanged += value; }
            remove { this.events.ModuleChanged -= value; }
        }

        public void CallGet(int portHandle, int count, ref Array psaInData, ref int pCount, out Array psaOutData)
        {
            this.calls.TryGetValue(portHandle, out psaOutData);
            pCount = psaOutData == null ? 0 : psaOutData.Length;
        }

        public void CallSet(int portHandle, int count, ref Array psaData)
        {
            this.calls[portHandle] = (Array)psaData.Clone();
        }

        public void FpgaBlockRead(int portHandle, int fpgaId, int offset, int numBytes, ref int pCount, out Array psaMemoryData)
        {
            byte[] data = new byte[numBytes];
            for (int i = 0; i < numBytes; i++)
            {
                this.fpgaMemory.TryGetValue((portHandle, fpgaId, offset + i), out data[i]);
            }
            pCount = numBytes;
            psaMemoryData = data;
        }

        public void FpgaBlockWrite(int portHandle, int fpgaId, int offset, int numBytes, ref Array psaMemoryData)
        {
            for (int i = 0; i < numBytes; i++)
            {
                this.fpgaMemory[(portHandle, fpgaId, offset + i)] = (byte)psaMemoryData.GetValue(i);
            }
        }

        public void FpgaFifoRead(int portHandle, int fpgaId, int offset, int fifoWidth, int numVectors, ref int pCount, out Array psaMemoryData)
        {
            this.FpgaBlockRead(portHandle, fpgaId, offset, numVectors * fifoWidth, ref pCount, out psaMemoryData);
            pCount = numVectors;
        }

        public void I2CWrite(int portHandle, int busNr, int address, int size, int val)
        {
            this.i2c[(portHandle, busNr, address)] = val;
        }

        public int I2CRead(int portHandle, int busNr, int address, int size)
        {
            this.i2c.TryGetValue((portHandle, busNr, address), out int val);
            return val;
        }

        public void MemRead(int portHandle, int address, int numBytes, ref int pCount, ref Array psaMemoryData)
        {
            byte[] data = new byte[numBytes];
            for (int i = 0; i < numBytes; i++)
            {
                this.memory.TryGetValue((portHandle, address + i), out data[i]);
            }
            pCount = numBytes;
            psaMemoryData = data;
        }

        public void MemWrite(int portHandle, int address, int numBytes, ref Array psaMemoryData)
        {
            for (int i = 0; i < numBytes; i++)
            {
                this.memory[(portHandle, address + i)] = (byte)psaMemoryData.GetValue(i);
            }
        }

        public int RegRead(int portHandle, int address, int size)
        {
            this.registers.TryGetValue((portHandle, address), out int val);
            return val;
        }

        public void RegWrite(int portHandle, int address, int size, int val)
        {
            this.registers[(portHandle, address)] = val;
        }

        public void dummy(ESPTProbeBoardMode mode)
        {
        }

        public int FPGAInfoGet(int portHandle, int fpgaNum, ESPTFPGAInfo prop)
        {
            return this.fpgaInfo[prop];
        }

        public string LastErrorGet(int portHandle)
        {
            return this.lastErrors.TryGetValue(portHandle, out string error) ? error : "";
        }

        public string LastErrorGetAdv(int portHandle, byte clearErr)
        {
            string error = this.LastErrorGet(portHandle);
            if (clearErr != 0)
            {
                this.lastErrors.Remove(portHandle);
            }
            return error;
        }

        public void ProbeBoardExecute(int portHandle, ESPTProbeBoardExecute action)
        {
        }

        public int ProbeBoardRead(int portHandle, ESPTProbeBoard prop)
        {
            this.probeBoard.TryGetValue((portHandle, prop), out int val);
            return val;
        }

        public void ProbeBoardWrite(int portHandle, ESPTProbeBoard prop, int val)
        {
            this.probeBoard[(portHandle, prop)] = val;
            foreach (ITallalorSptCommonEvents sink in this.sinks.Values)
            {
                sink.ProbeBoardChanged(portHandle, prop, val);
            }
        }

        public string SelfTest(int portHandle)
        {
            return "Self test passed on port " + portHandle;
        }

        public int SWPackageCheck(int portHandle, string package)
        {
            return 0;
        }

        public void SWPackageInstall(int portHandle, string package, string licenseKey)
        {
            this.lastErrors[portHandle] = "Licence refused: software package " + package + " is not installed";
            throw new COMException(this.lastErrors[portHandle]);
        }

        public int ModuleInfoGet(int portHandle, ESPTModuleInfo prop)
        {
            return this.moduleInfo[prop];
        }

        public int ModuleRead(int portHandle, ESPTModule prop)
        {
            this.module.TryGetValue((portHandle, prop), out int val);
            return val;
        }

        public void ModuleWrite(int portHandle, ESPTModule prop, int val)
        {
            this.module[(portHandle, prop)] = val;
            foreach (ITallalorSptCommonEvents sink in this.sinks.Values)
            {
                sink.ModuleChanged(portHandle, prop, val);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Any other interface ID gives a null connection point and no error here, whereas a
            // COM connection-point container fails the call with CONNECT_E_NOCONNECTION.
            ppCP = riid == typeof(ITallalorSptCommonEvents).GUID ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // Throws here, where a COM connection-point container returns an enumerator over its
            // connection points.
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(ITallalorSptCommonEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            // A sink lacking the event interface throws InvalidCastException here, whereas COM's
            // Advise returns CONNECT_E_CANNOTCONNECT.
            this.sinks[pdwCookie] = (ITallalorSptCommonEvents)pUnkSink;
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored here, whereas COM's Unadvise reports
            // CONNECT_E_NOCONNECTION.
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            // Throws here, where a COM connection point returns an enumerator over its current
            // connections.
            throw new NotImplementedException();
        }
    }
}
