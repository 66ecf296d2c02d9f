/*
 * Keeps one static Photon peer for the whole process. Connect links it to a server, and
 * SendOperationEvent packs positional arguments under byte keys and sends them. Each incoming
 * event reaches the nested Listener, which calls the delegates stored for its code; a handler
 * added twice runs twice until it is removed twice.
 */
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using Hope.Common.Code;

/// <summary>
/// The client's link to the game server: sends operations and hands each server sub-event to the listeners of its
/// code.
/// </summary>
public static class NetworkFactory
{
    private class Listener : IPhotonPeerListener
    {
        public void OnEvent(EventData eventData)
        {
            // Codes with no entry are dropped; an entry holds null once its last handler is
            // removed, hence the ?..
            if (_subEventListeners.TryGetValue((SubEventCode)eventData.Code, out Action<EventData> listeners))
                listeners?.Invoke(eventData);
        }
    }

    private static readonly PhotonPeer _peer = new PhotonPeer(new Listener());
    private static readonly Dictionary<SubEventCode, Action<EventData>> _subEventListeners = new Dictionary<SubEventCode, Action<EventData>>();

    public static bool Connect(string serverAddress, string applicationName)
    {
        return _peer.Connect(serverAddress, applicationName);
    }

    /// <summary>
    /// parameters[i] goes under 参数(i+1).
    /// </summary>
    public static bool SendOperationEvent(OperationEventCode code, params object[] parameters)
    {
        var dic = new Dictionary<byte, object>();
        for (int i = 0; i < parameters.Length; i++)
            dic[(byte)((byte)ParameterKey.参数1 + i)] = parameters[i];
        return _peer.SendOperation((byte)code, dic);
    }

    public static void AddSubEventListener(SubEventCode code, Action<EventData> listener)
    {
        // For a new code, listeners stays null, and null + listener is just listener.
        _subEventListeners.TryGetValue(code, out Action<EventData> listeners);
        _subEventListeners[code] = listeners + listener;
    }

    public static void RemoveSubEventListener(SubEventCode code, Action<EventData> listener)
    {
        _subEventListeners.TryGetValue(code, out Action<EventData> listeners);
        _subEventListeners[code] = listeners - listener;
    }
}
