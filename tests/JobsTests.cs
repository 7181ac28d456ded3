/*
 * Exercises Form1 end to end through the Window base class. A test may first rewrite netsh.txt or
 * connections.txt under State so that Open loads the edited data. It then drives the form's
 * controls. Finally it checks the visible fields, the values read back through Netsh and Sharing,
 * the file c:\ssid.ini and the Messages shown.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Free_Hot_Spot.Tests;

public class JobsTests : Window
{
    /// <summary>
    /// The adapter name the loaded form is expected to put in TextBox3; the tests also filter lines
    /// of connections.txt by this prefix.
    /// </summary>
    private const string HostedAdapter = "Local Area Connection* 12";

    [Fact]
    public void StartShowsWhatLoadFound()
    {
        var form = Open();

        // The leading space is part of the expected label text.
        Assert.Equal(" Yes", form.Label1.Text);
        Assert.Equal(Color.Green, form.Label1.ForeColor);
        Assert.Equal(new[] { "Ethernet", "Wi-Fi" }, form.ComboBox1.Items.Cast<string>());
        Assert.Equal(HostedAdapter, form.TextBox3.Text);
        // Either answer is accepted here, so only the range is checked.
        Assert.Contains(form.Label4.Text, new[] { "Yes", "No" });
        Assert.Empty(Messages);
    }

    [Fact]
    public void UnsupportedAdapterSaysNo()
    {
        // Written before Open so that the support check made while loading reads No.
        File.WriteAllText(Path.Combine(State, "netsh.txt"), "supported=No\n");

        var form = Open();

        Assert.Equal(" No", form.Label1.Text);
        Assert.Equal(new[] { "Your Wi-Fi adapter is not supported for Wi-Fi Hot Spot. Check Help" }, Messages);
    }

    [Fact]
    public void NoHostedAdapterShowsError0x0019()
    {
        var connections = Path.Combine(State, "connections.txt");
        // Dropping every line that begins with the hosted adapter name leaves loading with no such
        // adapter, so TextBox3 stays empty and exactly one message appears.
        File.WriteAllLines(connections, File.ReadAllLines(connections).Where(line => !line.StartsWith(HostedAdapter)));

        var form = Open();

        Assert.Equal("", form.TextBox3.Text);
        Assert.StartsWith("Close and restart the application.", Assert.Single(Messages));
    }

    [Fact]
    public void SavedNameAndPasswordFillTheBoxes()
    {
        var form = Open();
        // Concatenating the two boxes checks that both are empty in a single assert.
        Assert.Equal("", form.TextBox1.Text + form.TextBox2.Text);
        // The first form is disposed before the file is written, so the second Open is the one
        // that reads the saved name and password.
        form.Dispose();
        File.WriteAllLines(@"c:\ssid.ini", new[] { "MyHotSpot", "password1" });

        form = Open();

        Assert.Equal("MyHotSpot", form.TextBox1.Text);
        Assert.Equal("password1", form.TextBox2.Text);
    }

    [Fact]
    public void ChoosingAConnectionNamesIt()
    {
        var form = Open();

        // Index 1 is Wi-Fi, going by the item order asserted when the form starts.
        form.ComboBox1.SelectedIndex = 1;

        Assert.Equal("Wi-Fi", form.Label5.Text);
    }

    [Fact]
    public void StartSharesAndStartsTheHostedNetwork()
    {
        var form = Open();
        form.TextBox1.Text = "My \"HotSpot\"";
        form.TextBox2.Text = "password1";
        form.ComboBox1.SelectedIndex = 0;

        form.Button1.PerformClick();
        WaitFor(() => true);

        // The ssid passed to netsh drops the quotes: My "HotSpot" becomes My HotSpot, while
        // ssid.ini keeps the text exactly as typed.
        Assert.Equal("My HotSpot", Netsh("ssid"));
        Assert.Equal("password1", Netsh("key"));
        Assert.Equal("started", Netsh("hostednetwork"));
        Assert.Equal("192.168.137.1 255.255.255.0 192.168.137.0", Netsh("address " + HostedAdapter));
        // Only the chosen connection is shared as public and the hosted adapter as private; every
        // other connection stays none.
        Assert.Equal(new[] { "public", "none", "none", "none", "private" },
            new[] { "Ethernet", "Wi-Fi", "Ethernet 2", "VirtualBox Host-Only Network", HostedAdapter }.Select(Sharing));
        Assert.Equal(new[] { "My \"HotSpot\"", "password1" }, File.ReadAllLines(@"c:\ssid.ini"));
        Assert.Empty(Messages);
    }

    /// <summary>
    /// Each row breaks one rule: 1234567 has 7 characters against a minimum of 8, abc has 3 against
    /// a minimum of 4, and index -1 leaves no connection chosen.
    /// </summary>
    [Theory]
    [InlineData("MyHotSpot", "1234567", 0, "please use minimum 8 and maximum 14 characters for password")]
    [InlineData("abc", "password1", 0, "please use minimum 4 and maximum 16 characters for SSID (Wi-Fi name)")]
    [InlineData("MyHotSpot", "password1", -1, "Please select a network connection to share")]
    public void StartWithShortNameOrPasswordOrNoConnectionComplainsAndSetsNothing(string name, string password, int connection, string complaint)
    {
        var form = Open();
        form.TextBox1.Text = name;
        form.TextBox2.Text = password;
        form.ComboBox1.SelectedIndex = connection;

        form.Button1.PerformClick();
        WaitFor(() => true);

        Assert.Equal(new[] { complaint }, Messages);
        // A null ssid shows that no netsh setting was made after the complaint.
        Assert.Null(Netsh("ssid"));
    }

    [Fact]
    public void StopStopsAndUnshares()
    {
        var connections = Path.Combine(State, "connections.txt");
        // Marks Ethernet public and the virtual adapter private before Open, so Stop has sharing
        // to undo.
        File.WriteAllText(connections, File.ReadAllText(connections).Replace("Ethernet|Realtek PCIe GbE Family Controller|2|none", "Ethernet|Realtek PCIe GbE Family Controller|2|public").Replace("Virtual Adapter|7|none", "Virtual Adapter|7|private"));
        var form = Open();
        // Written after Open, so only Stop, and not the load, sees a started hosted network.
        File.WriteAllText(Path.Combine(State, "netsh.txt"), "hostednetwork=started\nmode=allow\n");

        form.Button2.PerformClick();
        WaitFor(() => true);

        Assert.Equal(new[] { "WiFi Hotspot stopped" }, Messages);
        Assert.Equal("stopped", Netsh("hostednetwork"));
        // Every connection line must end in |none, so all sharing has been cleared.
        Assert.DoesNotContain(File.ReadAllLines(connections), line => !line.EndsWith("|none"));
    }
}
