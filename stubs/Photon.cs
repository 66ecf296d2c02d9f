// Small replacement for the Photon client (outside code, not served by a registry): the peer that NetworkFactory
// connects and sends through, and the events it hands to its listener. Here the peer reaches the in-process
// GameServer stand-in listening at the address it connects to.
using System.Collections.Generic;

namespace Photon.Pun
{
}

namespace ExitGames.Client.Photon
{
    public class EventData
    {
        public byte Code;
        public Dictionary<byte, object> Parameters;
    }

    public class OperationRequest
    {
        public byte OperationCode;
        public Dictionary<byte, object> Parameters;
    }

    public interface IPhotonPeerListener
    {
        void OnEvent(EventData eventData);
    }

    public class PhotonPeer
    {
        private readonly IPhotonPeerListener _listener;
        private GameServer _server;

        public PhotonPeer(IPhotonPeerListener listener)
        {
            _listener = listener;
        }

        /// <summary>
        /// False when no server listens at that address.
        /// </summary>
        public bool Connect(string serverAddress, string applicationName)
        {
            if (!GameServer.listening.TryGetValue(serverAddress, out _server))
                return false;
            _server.peer = this;
            return true;
        }

        /// <summary>
        /// False while not connected.
        /// </summary>
        public bool SendOperation(byte operationCode, Dictionary<byte, object> parameters)
        {
            if (_server == null)
                return false;
            _server.Operations.Add(new OperationRequest { OperationCode = operationCode, Parameters = parameters });
            return true;
        }

        internal void Receive(EventData eventData)
        {
            _listener.OnEvent(eventData);
        }
    }
}
