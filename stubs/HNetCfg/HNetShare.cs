// Stand-in for Windows' Internet Connection Sharing object HNetCfg.HNetShare.1, with only
// the members Form1.cs calls. The connections and their sharing live in the plain text file
// $HOTSPOT_STATE/connections.txt, one connection a line: Name|DeviceName|Status|Sharing,
// Status a NETCON_STATUS number (2 = connected), Sharing none, public or private.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace HNetCfg;

[ProgId("HNetCfg.HNetShare.1")]
public class HNetShare
{
    internal static string FileName => Path.Combine(Environment.GetEnvironmentVariable("HOTSPOT_STATE") ?? ".", "connections.txt");

    public List<NetConnection> EnumEveryConnection =>
        File.ReadAllLines(FileName).Where(line => line.Trim() != "").Select(line => new NetConnection(line.Split('|'))).ToList();

    public NetConnection NetConnectionProps(NetConnection connection) => connection;

    public NetConnection INetSharingConfigurationForINetConnection(NetConnection connection) => connection;
}

// A connection, its properties and its sharing configuration in one.
public class NetConnection
{
    private string sharing;

    internal NetConnection(string[] fields)
    {
        Name = fields[0];
        DeviceName = fields[1];
        Status = int.Parse(fields[2]);
        sharing = fields[3];
    }

    public string Name { get; }
    public string DeviceName { get; }
    public int Status { get; }
    public bool SharingEnabled => sharing != "none";

    public void EnableSharing(int type) => Save(type == 0 ? "public" : "private");

    public void DisableSharing() => Save("none");

    private void Save(string value)
    {
        sharing = value;
        var lines = File.ReadAllLines(HNetShare.FileName)
            .Select(line => line.Split('|')[0] == Name ? string.Join("|", Name, DeviceName, Status, sharing) : line);
        File.WriteAllLines(HNetShare.FileName, lines.ToArray());
    }
}
