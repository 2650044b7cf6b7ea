// Hooks the capture control's events through the provider that the runtime would create for a
// control on Windows, here over the stand-in control from stubs/.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using DSwclib3Lib;
using DSwclib3Lib.Stubs;

DVidCapCtrlStandIn control = new DVidCapCtrlStandIn();

// The runtime's part: the events interface names its provider, which is made over the control.
Type providerType = typeof(_IDVidCapCtrlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
_IDVidCapCtrlEvents_Event events = (_IDVidCapCtrlEvents_Event)Activator.CreateInstance(providerType, control);

List<string> first = new List<string>(), second = new List<string>(), progress = new List<string>();
_IDVidCapCtrlEvents_DebugLogEventHandler firstLog = entry => first.Add(entry);
events.DebugLog += firstLog;
events.DebugLog += entry => second.Add(entry);
events.Progress += percent => progress.Add(percent + "%");

control.RaiseDebugLog("camera opened");
control.RaiseProgress(50f);
control.RaiseProgress(100f);
events.DebugLog -= firstLog;
control.RaiseDebugLog("camera closed");
((IDisposable)events).Dispose();
control.RaiseDebugLog("after dispose");

Console.WriteLine("first DebugLog handler:  " + string.Join(", ", first));
Console.WriteLine("second DebugLog handler: " + string.Join(", ", second));
Console.WriteLine("Progress handler:        " + string.Join(", ", progress));
