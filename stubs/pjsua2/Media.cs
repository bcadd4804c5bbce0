// Stand-in for the pjsua2 SIP/media stack (native pjsua2 library + its SWIG C# binding): the media
// ports of the conference bridge (a call's audio, the sound device's capture and playback) and the
// connections between them. No sound is moved; the bridge only records which port transmits to which,
// so that mute (capture no longer transmitting to the call) can be seen. The network side of this
// stand-in is only what the README's `stubs/` section describes: a TCP listener on 127.0.0.1.
using System;
using System.Collections.Generic;

public class Media
{
    internal Media()
    {
    }
}

public class AudioMedia : Media
{
    private readonly Endpoint ep;
    private readonly HashSet<AudioMedia> sinks = new HashSet<AudioMedia>();

    /// <summary>Port name as the log shows it, e.g. "call 0", "capture device".</summary>
    internal string name { get; private set; }

    internal AudioMedia(Endpoint ep, string name)
    {
        this.ep = ep;
        this.name = name;
    }

    public static AudioMedia typecastFromMedia(Media media)
    {
        return media as AudioMedia;
    }

    /// <summary>No sound passes through the bridge, so a level has nothing to act on.</summary>
    public void adjustTxLevel(float level)
    {
    }

    public void adjustRxLevel(float level)
    {
    }

    public void startTransmit(AudioMedia sink)
    {
        if (sink == null)
            throw new ArgumentNullException("sink", "AudioMedia const & type is null");
        bool added;
        lock (sinks)
            added = sinks.Add(sink);
        if (added)
            ep.Log("conference.c", "Port " + name + " transmitting to port " + sink.name);
    }

    public void stopTransmit(AudioMedia sink)
    {
        if (sink == null)
            throw new ArgumentNullException("sink", "AudioMedia const & type is null");
        bool removed;
        lock (sinks)
            removed = sinks.Remove(sink);
        if (removed)
            ep.Log("conference.c", "Port " + name + " stop transmitting to port " + sink.name);
    }

    /// <summary>True while this port transmits to sink, e.g. capture to a call's audio when not muted.</summary>
    internal bool isTransmittingTo(AudioMedia sink)
    {
        lock (sinks)
            return sinks.Contains(sink);
    }

    /// <summary>Drops every connection from this port and to the port gone (a call's audio when the call ends).</summary>
    internal void disconnect(AudioMedia gone)
    {
        lock (sinks)
        {
            if (gone == this)
                sinks.Clear();
            else
                sinks.Remove(gone);
        }
    }
}

public class AudDevManager
{
    private readonly AudioMedia capture;
    private readonly AudioMedia playback;

    internal AudDevManager(Endpoint ep)
    {
        capture = new AudioMedia(ep, "capture device");
        playback = new AudioMedia(ep, "playback device");
    }

    public AudioMedia getCaptureDevMedia()
    {
        return capture;
    }

    public AudioMedia getPlaybackDevMedia()
    {
        return playback;
    }

    /// <summary>Removes a call's audio port from the bridge: no connection from or to it stays.</summary>
    internal void removePort(AudioMedia port)
    {
        capture.disconnect(port);
        playback.disconnect(port);
        port.disconnect(port);
    }
}
