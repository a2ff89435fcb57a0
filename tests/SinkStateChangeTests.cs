/*
 * Follows the generic sink's StateChange events through the event provider that the constructor
 * attaches to a fresh sink, driving the sink through one run and stop with RunAndStop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSVidCtlLib;
using MSVidCtlServer;
using Xunit;

/// <summary>The generic sink's StateChange events, through the library's own event provider.</summary>
public class SinkStateChangeTests
{
    private readonly MSVidGenericSinkClass sink;
    private readonly IMSVidDeviceEvent_Event events;

    public SinkStateChangeTests()
    {
        Server.Register();
        sink = new MSVidGenericSinkClass();
        // The runtime's part of sink.StateChange += ..., which Mono does not route to the provider.
        ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IMSVidDeviceEvent_Event), typeof(ComEventInterfaceAttribute));
        events = (IMSVidDeviceEvent_Event) Activator.CreateInstance(eventInterface.EventProvider, sink);
    }

    private void RunAndStop()
    {
        sink.Build();
        sink.PostBuild();
        sink.PreRun();
        sink.PostRun();
        sink.PreStop();
        sink.PostStop();
    }

    [Fact]
    public void State_changes_of_a_run_and_a_stop_arrive_at_the_handler()
    {
        // The list starts with the status before any event, which is 0. Each event must report as
        // its old state the last state recorded.
        List<int> states = new List<int> { ((IMSVidGenericSink) sink).Status };
        events.StateChange += (lpd, oldState, newState) =>
        {
            Assert.True(sink.IsEqualDevice(lpd));
            Assert.Equal(states[states.Count - 1], oldState);
            states.Add(newState);
        };
        RunAndStop();
        // Build, PostRun and PostStop each change Status once, so three events add 1, 2 and 3 to
        // the starting 0: four entries, all different.
        Assert.Equal(4, states.Count);
        Assert.Equal(4, new HashSet<int>(states).Count);
        Assert.Equal(((IMSVidGenericSink) sink).Status, states[3]);
    }

    [Fact]
    public void A_removed_handler_sees_no_state_change()
    {
        int removedCalls = 0, keptCalls = 0;
        IMSVidDeviceEvent_StateChangeEventHandler removed = (lpd, oldState, newState) => removedCalls++;
        events.StateChange += removed;
        events.StateChange += (lpd, oldState, newState) => keptCalls++;
        events.StateChange -= removed;
        RunAndStop();
        Assert.Equal(0, removedCalls);
        // Only the kept handler runs, once for each of the three status changes.
        Assert.Equal(3, keptCalls);
    }
}
