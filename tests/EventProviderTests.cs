using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ObvoTia.Stubs;
using Xunit;

namespace ObvoTia.Tests
{
    public class EventProviderTests
    {
        private readonly TallalorSptCommon device = new SptCommonStandIn();
        private readonly List<string> calls = new List<string>();

        [Fact]
        public void EachHandlerGetsTheChangesOfItsOwnKind()
        {
            this.device.ProbeBoardChanged += (port, prop, val) => this.calls.Add($"board {port} {prop} {val}");
            this.device.ModuleChanged += (port, prop, val) => this.calls.Add($"module {port} {prop} {val}");

            this.device.ProbeBoardWrite(2, ESPTProbeBoard.SPT_PROBEBOARD_MODE, 5);
            this.device.ModuleWrite(3, ESPTModule.SPT_MODULE_EXTERNAL_CLOCK_ENABLE, 1);

            // Entries follow write order and enum values print by name. A module handler firing on
            // the probe-board write would add a third entry.
            Assert.Equal(new[] { "board 2 SPT_PROBEBOARD_MODE 5", "module 3 SPT_MODULE_EXTERNAL_CLOCK_ENABLE 1" }, this.calls);
        }

        [Fact]
        public void RemovingAHandlerStopsOnlyOneSubscriptionOfThatHandler()
        {
            ITallalorSptCommonEvents_ModuleChangedEventHandler first = (port, prop, val) => this.calls.Add("first");
            ITallalorSptCommonEvents_ModuleChangedEventHandler second = (port, prop, val) => this.calls.Add("second");
            ITallalorSptCommonEvents_ModuleChangedEventHandler neverAdded = (port, prop, val) => this.calls.Add("never added");
            this.device.ModuleChanged += first;
            this.device.ModuleChanged += second;
            // Adding the same delegate twice makes two subscriptions, so one write calls it twice.
            this.device.ModuleChanged += second;

            Assert.Equal(new[] { "first", "second", "second" }, this.CallsOnWrite());
            // Removing a delegate that was never added must leave all three subscriptions in
            // place.
            this.device.ModuleChanged -= neverAdded;
            Assert.Equal(new[] { "first", "second", "second" }, this.CallsOnWrite());
            this.device.ModuleChanged -= first;
            Assert.Equal(new[] { "second", "second" }, this.CallsOnWrite());
            // Removing second once ends only one of its two subscriptions, leaving a single call.
            this.device.ModuleChanged -= second;
            Assert.Equal(new[] { "second" }, this.CallsOnWrite());
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItsSink()
        {
            ITallalorSptCommonEvents_ProbeBoardChangedEventHandler handler = (port, prop, val) => this.calls.Add("called");
            this.device.ProbeBoardChanged += handler;

            // Unadvise runs first; Marshal.ReleaseComObject then needs a real COM object, which this machine lacks.
            Assert.Throws<PlatformNotSupportedException>(() => this.device.ProbeBoardChanged -= handler);
            // This write runs after the failed removal; an empty list proves the sink was already
            // unadvised when the exception came.
            this.device.ProbeBoardWrite(0, ESPTProbeBoard.SPT_PROBEBOARD_MODE, 1);

            Assert.Empty(this.calls);
        }

        [Fact]
        public void DisposingTheProviderUnadvisesTheSinksStillSubscribed()
        {
            SptCommonStandIn standIn = new SptCommonStandIn();
            Type providerType = typeof(ITallalorSptCommonEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            ITallalorSptCommonEvents_Event provider = (ITallalorSptCommonEvents_Event)Activator.CreateInstance(providerType, standIn);
            provider.ProbeBoardChanged += (port, prop, val) => this.calls.Add("board");
            provider.ModuleChanged += (port, prop, val) => this.calls.Add("module");

            // The sinks are unadvised before Marshal.ReleaseComObject, which needs a real COM object.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)provider).Dispose());
            // Both kinds of write follow Dispose, so both handlers' sinks must be gone for the
            // list to stay empty.
            standIn.ProbeBoardWrite(0, ESPTProbeBoard.SPT_PROBEBOARD_MODE, 1);
            standIn.ModuleWrite(0, ESPTModule.SPT_MODULE_EXTERNAL_CLOCK_ENABLE, 1);

            Assert.Empty(this.calls);
        }

        /// <summary>
        /// Clears the list, makes one module write on port 0 and returns the shared list itself,
        /// not a copy, so callers must compare it before the next call clears it.
        /// </summary>
        private List<string> CallsOnWrite()
        {
            this.calls.Clear();
            this.device.ModuleWrite(0, ESPTModule.SPT_MODULE_EXTERNAL_CLOCK_ENABLE, 1);
            return this.calls;
        }
    }
}
