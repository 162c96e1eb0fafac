/*
 * Checks by reflection that the interop declarations agree. The interface names
 * TallalorSptCommonClass as its coclass, which implements it. The event interface names
 * ITallalorSptCommonEvents as its source, with a provider implementing it. Every interface method
 * carries the same DispId on the class.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace ObvoTia.Tests
{
    public class ComJoinTests
    {
        [Fact]
        public void CoClassEventInterfaceAndDispIdsJoinAsComRoutesThem()
        {
            Type coClass = typeof(TallalorSptCommon).GetCustomAttribute<CoClassAttribute>().CoClass;
            Assert.Equal(typeof(TallalorSptCommonClass), coClass);
            Assert.True(typeof(TallalorSptCommon).IsAssignableFrom(coClass));

            var events = typeof(ITallalorSptCommonEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(typeof(ITallalorSptCommonEvents), events.SourceInterface);
            Assert.True(typeof(ITallalorSptCommonEvents_Event).IsAssignableFrom(events.EventProvider));

            foreach (MethodInfo method in typeof(ITallalorSptCommon).GetMethods())
            {
                MethodInfo onClass = coClass.GetMethod(method.Name);
                Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, onClass.GetCustomAttribute<DispIdAttribute>().Value);
            }

            if (!OperatingSystem.IsWindows())
            {
                // new on a CoClass interface creates the coclass, and COM activation needs
                // Windows, so elsewhere the construction must throw.
                Assert.Throws<PlatformNotSupportedException>(() => new TallalorSptCommon());
            }
        }
    }
}
