using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Altevan.Quickshow;
using DSwclib3Lib;
using DSwclib3Lib.Stubs;
using Xunit;

public class EventProviderTests
{
    // The runtime's part when a handler is hooked on a COM object: the provider named by the
    // events interface's ComEventInterface attribute, made over the object.
    private static object CreateProvider(Type eventsInterface, object control)
    {
        Type provider = eventsInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        return Activator.CreateInstance(provider, control);
    }

    [Fact]
    public void CaptureControlEventsReachEachHandlerUntilRemovedOrDisposed()
    {
        DVidCapCtrlStandIn control = new DVidCapCtrlStandIn();
        _IDVidCapCtrlEvents_Event events = (_IDVidCapCtrlEvents_Event)CreateProvider(typeof(_IDVidCapCtrlEvents_Event), control);
        List<string> first = new List<string>(), second = new List<string>();
        List<float> progress = new List<float>();
        _IDVidCapCtrlEvents_DebugLogEventHandler firstLog = entry => first.Add(entry);

        // Removing a handler before anything is hooked must not throw, or the test fails here.
        events.DebugLog -= firstLog; // nothing hooked yet
        events.DebugLog += firstLog;
        events.DebugLog += entry => second.Add(entry);
        events.Progress += percent => progress.Add(percent);
        control.RaiseDebugLog("a");
        control.RaiseProgress(50f);

        events.DebugLog -= firstLog;
        // This lambda is a new delegate, not the one hooked above, so the Progress handler stays
        // and still records 75.
        events.Progress -= percent => progress.Add(-percent); // never hooked
        control.RaiseDebugLog("b");
        control.RaiseProgress(75f);

        ((IDisposable)events).Dispose();
        // After Dispose, none of these raises may reach a handler.
        control.RaiseDebugLog("c");
        control.RaiseProgress(100f);

        // Trace: first saw only "a" before its removal. second saw "a" and "b". Progress saw 50
        // and 75, but not 100.
        Assert.Equal(new[] { "a" }, first);
        Assert.Equal(new[] { "a", "b" }, second);
        Assert.Equal(new[] { 50f, 75f }, progress);
    }

    [Fact]
    public void GrabberEventsProviderIsFoundAndDisposes()
    {
        object provider = CreateProvider(typeof(_IIShowEvents_Event), new DVidCapCtrlStandIn());

        Assert.IsAssignableFrom<_IIShowEvents_Event>(provider);
        ((IDisposable)provider).Dispose();
    }
}
