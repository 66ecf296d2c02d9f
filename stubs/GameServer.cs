// Stand-in for the game server, which is not rebuilt here: it listens in this process at an address of this
// machine, records each operation that the connected peer sends, and pushes events to that peer.
using System.Collections.Generic;
using ExitGames.Client.Photon;

public class GameServer
{
    internal static readonly Dictionary<string, GameServer> listening = new Dictionary<string, GameServer>();
    internal PhotonPeer peer;

    public GameServer(string address)
    {
        listening[address] = this;
    }

    public List<OperationRequest> Operations { get; } = new List<OperationRequest>();

    public void Push(byte code, Dictionary<byte, object> parameters)
    {
        peer?.Receive(new EventData { Code = code, Parameters = parameters });
    }
}
