/*
 * Runs a Windows hosted-network hotspot by calling netsh in hidden shells and by driving the
 * HNetCfg sharing COM object through late binding. Load handlers run in the order they are added:
 * allow and start the hosted network, show driver support in Label1, fill ComboBox1 and find the
 * hosted adapter's name for the hidden TextBox3, stop the hosted network again, then ping to set
 * Label4. Label5 holds the chosen shared connection and TextBox3 the hosted one. Button1 reads
 * both to start the hotspot and turn sharing on, and Button2 stops it and turns sharing off. The
 * SSID and key are kept as two lines in c:\ssid.ini, written by Button1 and read back on Shown.
 */
#nullable disable
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Free_Hot_Spot;

public partial class Form1
{
    private ListViewItem _objListItem2;

    /// <summary>
    /// Handlers of one event run in the order they were added, so the allow, start, detect, stop,
    /// ping sequence below depends on this order. Adding them before InitializeComponent works
    /// because Load fires only when the form is first shown, after every control exists.
    /// </summary>
    public Form1()
    {
        Load += new EventHandler(AllowHostedNetwork);
        Load += new EventHandler(StartHostedNetwork);
        Load += new EventHandler(CheckHostedNetworkSupport);
        Load += new EventHandler(Form1_Load);
        Load += new EventHandler(StopHostedNetwork);
        Load += new EventHandler(checknet);
        Shown += new EventHandler(Form1_Shown);
        Shown += new EventHandler(LoadSavedSsid);
        InitializeComponent();
    }

    public ListViewItem objListItem2
    {
        get => _objListItem2;

        set => _objListItem2 = value;
    }

    private void AllowHostedNetwork(object sender, EventArgs e)
    {
        // Interaction.Shell returns without waiting by default, so netsh may still be running when
        // the next Load handler starts. DoEvents only lets pending window messages run.
        Interaction.Shell("CMD.exe /C netsh wlan set hostednetwork mode=allow", AppWinStyle.Hide);
        Application.DoEvents();
    }

    private void StartHostedNetwork(object sender, EventArgs e)
    {
        Interaction.Shell("CMD.exe /C netsh wlan start hostednetwork", AppWinStyle.Hide);
        Application.DoEvents();
    }

    private void CheckHostedNetworkSupport(object sender, EventArgs e)
    {
        using var netsh = new Process();
        netsh.StartInfo.UseShellExecute = false;
        netsh.StartInfo.RedirectStandardOutput = true;
        netsh.StartInfo.RedirectStandardError = true;
        netsh.StartInfo.CreateNoWindow = true;
        netsh.StartInfo.FileName = "netsh";
        netsh.StartInfo.Arguments = "wlan show drivers";
        netsh.Start();
        // Output is read to the end before WaitForExit, so the child cannot stall on a full pipe
        // while this thread waits for it.
        string Output = netsh.StandardOutput.ReadToEnd();
        netsh.WaitForExit();
        // The match needs netsh's exact label and spacing. Any other wording leaves Label1 at "
        // No" with its designer colour.
        if (Output.Contains("Hosted network supported  : Yes"))
        {
            Label1.ForeColor = System.Drawing.Color.Green;
        }

        if (Output.Contains("Hosted network supported  : Yes"))
        {
            Label1.Text = " Yes";
        }
        else
        {
            Label1.Text = " No";
        }

        // The warning appears only when an explicit "No" line is found. If neither line is
        // present, Label1 shows " No" but no dialog is shown.
        if (Output.Contains("Hosted network supported  : No"))
        {
            Interaction.MsgBox("Your Wi-Fi adapter is not supported for Wi-Fi Hot Spot. Check Help");
        }
    }

    /// <summary>
    /// Walks every connection known to the sharing manager. It puts the hosted adapter's name in
    /// the hidden TextBox3 and offers connected, non-virtual adapters in ComboBox1. Form1_Shown and
    /// Button1_Click rely on TextBox3 being filled here.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
        object objManage = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("HNetCfg.HNetShare.1"));
        object connections = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objManage, null, "EnumEveryConnection", new object[] { }, null, null, null));
        foreach (object objTemp1 in (IEnumerable)connections)
        {
            var objTemp = RuntimeHelpers.GetObjectValue(objTemp1);
            object[] argsObj = new object[] { objTemp };
            bool[] argObj = new bool[] { true };
            // The true flag lets the late-bound call write a changed argument back into argsObj.
            // When the flag is still set afterward, objTemp takes that value.
            NewLateBinding.LateGet(objManage, null, "INetSharingConfigurationForINetConnection", argsObj, null, null, argObj);
            if (argObj[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsObj[0]);
            }

            object[] argsThis = new object[] { objTemp };
            bool[] argThis = new bool[] { true };
            object connectionProps = NewLateBinding.LateGet(objManage, null, "NetConnectionProps", argsThis, null, null, argThis);
            if (argThis[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsThis[0]);
            }

            // When several adapters match, the last one enumerated wins, because each match
            // overwrites TextBox3.
            if (Conversions.ToBoolean(Operators.OrObject(NewLateBinding.LateGet(NewLateBinding.LateGet(connectionProps, null, "devicename", new object[] { }, null, null, null), null, "contains", new object[] { "Hosted Network" }, null, null, null), NewLateBinding.LateGet(NewLateBinding.LateGet(connectionProps, null, "devicename", new object[] { }, null, null, null), null, "contains", new object[] { "Microsoft Virtual WiFi Miniport Adapter" }, null, null, null))))
            {
                TextBox3.Text = Conversions.ToString(NewLateBinding.LateGet(connectionProps, null, "name", new object[] { }, null, null, null));
            }

            // Only connections whose Status equals 2 and whose device name lacks "Virtual" are
            // listed, which keeps the hosted adapter itself out of the choices.
            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(NewLateBinding.LateGet(connectionProps, null, "Status", new object[] { }, null, null, null), 2, false), Operators.NotObject(NewLateBinding.LateGet(NewLateBinding.LateGet(connectionProps, null, "devicename", new object[] { }, null, null, null), null, "contains", new object[] { "Virtual" }, null, null, null)))))
            {
                ComboBox1.Items.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(connectionProps, null, "name", new object[] { }, null, null, null)));
            }
        }

        Application.DoEvents();
    }

    private void StopHostedNetwork(object sender, EventArgs e)
    {
        // This runs after Form1_Load, so the hosted network started earlier is stopped again once
        // the adapter name is known. Button1 starts it again.
        Interaction.Shell("netsh wlan stop hostednetwork", AppWinStyle.Hide);
    }

    private void checknet(object sender, EventArgs e)
    {
        var sender1 = new System.Net.NetworkInformation.Ping();
        sender1.PingCompleted += pingCompleted;
        try
        {
            // SendAsync returns at once, and the reply reaches pingCompleted, which disposes the
            // Ping. Only a synchronous throw lands in this catch, which is why the Ping is
            // disposed here too.
            sender1.SendAsync("www.google.com", null);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Label4.ForeColor = System.Drawing.Color.Red;
            Label4.Text = "No";
            sender1.Dispose();
            ProjectData.ClearProjectError();
        }
    }

    private void Form1_Shown(object sender, EventArgs e)
    {
        // The & evaluates both comparisons. Example: Label1 reads " Yes" from the Load checks but
        // no hosted adapter was found, so TextBox3 is "", and the error dialog is shown.
        if (Operators.CompareString(TextBox3.Text, "", false) == 0 & Operators.CompareString(Label1.Text, " Yes", false) == 0)
        {
            MessageBox.Show("Close and restart the application. If problem persist Click on help for troubleshooting steps ", "Error Code error0x0019", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0, "");
        }
    }

    private void LoadSavedSsid(object sender, EventArgs e)
    {
        try
        {
            // Line one is the SSID and line two the key, matching the order Button1_Click writes
            // them. A missing file or any read error is swallowed and leaves both boxes as they
            // were. A one-line file gives TextBox2 an empty text.
            var objReader = new StreamReader("c:\\ssid.ini");
            string s = objReader.ReadLine();
            TextBox1.Text = s;
            s = objReader.ReadLine();
            TextBox2.Text = s;
            objReader.Close();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    private void Button1_Click(object sender, EventArgs e)
    {
        // Example: the key "abcdefg" has length 7 and is rejected. The upper limits of 14 and 16
        // come from the designer's MaxLength values, not from these checks.
        if (TextBox2.Text.Length <= 7)
        {
            MessageBox.Show("please use minimum 8 and maximum 14 characters for password");
            return;
        }

        if (TextBox1.Text.Length <= 3)
        {
            MessageBox.Show("please use minimum 4 and maximum 16 characters for SSID (Wi-Fi name)");
            return;
        }

        // Label5 keeps its designer text until a ComboBox1 selection replaces it. This branch only
        // shows a message and does not return, so the sharing, address and file steps below still
        // run.
        if (Operators.CompareString(Label5.Text, "tokatoka", false) == 0)
        {
            MessageBox.Show("Please select a network connection to share");
        }
        else
        {
            // Double quotes are removed from both values so they cannot end the quoted ssid or key
            // arguments early.
            Interaction.Shell("netsh wlan Set hostednetwork mode=allow ssid=\"" + TextBox1.Text.Replace("\"", "") + "\" key=\"" + TextBox2.Text.Replace("\"", "") + "\" ", AppWinStyle.Hide);
            Interaction.Shell("CMD.exe /C netsh wlan start hostednetwork", AppWinStyle.Hide);
        }

        Application.DoEvents();
        // EnableDisableICS reads Label5 and TextBox3 itself, so the arguments passed here have no
        // effect on which connections it changes.
        EnableDisableICS(Label5.Text, TextBox3.Text, true);
        Application.DoEvents();
        using var netsh = new Process();
        netsh.StartInfo.UseShellExecute = false;
        netsh.StartInfo.RedirectStandardOutput = true;
        netsh.StartInfo.RedirectStandardError = true;
        netsh.StartInfo.CreateNoWindow = true;
        netsh.StartInfo.FileName = "netsh";
        netsh.StartInfo.Arguments = "interface ip show addresses \"" + TextBox3.Text + "\"";
        netsh.Start();
        string Output = netsh.StandardOutput.ReadToEnd();
        netsh.WaitForExit();
        // The match depends on netsh's exact spacing. When the hosted adapter uses DHCP, it is
        // switched to the fixed address shown.
        if (Output.Contains("DHCP enabled:                         Yes"))
        {
            Interaction.Shell(@"CMD.exe /C netsh interface ip set address name=""" + TextBox3.Text.Replace("\"", "") + @""" static 192.168.137.1 255.255.255.0 192.168.137.0", AppWinStyle.Hide);
        }

        Application.DoEvents();
        // Passing false overwrites the file each time, leaving exactly the two lines LoadSavedSsid
        // expects.
        var objWrite = new StreamWriter(@"c:\ssid.ini", false);
        objWrite.WriteLine(TextBox1.Text);
        objWrite.WriteLine(TextBox2.Text);
        objWrite.Close();
    }

    /// <summary>
    /// Makes two passes over every connection. The first calls EnableSharing(1) or DisableSharing
    /// on the connection named in TextBox3, and the second calls EnableSharing(0) or DisableSharing
    /// on the one named in Label5. Both name parameters are overwritten from those controls inside
    /// the loops. The method always returns null.
    /// </summary>
    private object EnableDisableICS(string sPublicConnectionName, string sPrivateConnectionName, bool bEnable)
    {
        object objManage = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("HNetCfg.HNetShare.1"));
        object connections = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objManage, null, "EnumEveryConnection", new object[] { }, null, null, null));
        foreach (object objTemp1 in (IEnumerable)connections)
        {
            var objTemp = RuntimeHelpers.GetObjectValue(objTemp1);
            object[] argsObj = new object[] { objTemp };
            bool[] argObj = new bool[] { true };
            // tempConnection is the sharing configuration object, and it is the target of the
            // later EnableSharing and DisableSharing calls.
            object tempConnection = NewLateBinding.LateGet(objManage, null, "INetSharingConfigurationForINetConnection", argsObj, null, null, argObj);
            if (argObj[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsObj[0]);
            }

            object[] argsThis = new object[] { objTemp };
            bool[] argThis = new bool[] { true };
            object connectionProps = NewLateBinding.LateGet(objManage, null, "NetConnectionProps", argsThis, null, null, argThis);
            if (argThis[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsThis[0]);
            }

            sPrivateConnectionName = TextBox3.Text;
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(connectionProps, null, "name", new object[] { }, null, null, null), sPrivateConnectionName, false))
            {
                if (bEnable)
                {
                    NewLateBinding.LateCall(tempConnection, null, "EnableSharing", new object[] { 1 }, null, null, null, true);
                }
                else
                {
                    NewLateBinding.LateCall(tempConnection, null, "DisableSharing", new object[] { }, null, null, null, true);
                }
            }
        }

        // The enumeration is fetched again so the second pass starts from a fresh collection.
        connections = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objManage, null, "EnumEveryConnection", new object[] { }, null, null, null));
        foreach (object objTemp1 in (IEnumerable)connections)
        {
            var objTemp = RuntimeHelpers.GetObjectValue(objTemp1);
            object[] argsObj = new object[] { objTemp };
            bool[] argObj = new bool[] { true };
            object tempConnection = NewLateBinding.LateGet(objManage, null, "INetSharingConfigurationForINetConnection", argsObj, null, null, argObj);
            if (argObj[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsObj[0]);
            }

            object[] argsThis = new object[] { objTemp };
            bool[] argThis = new bool[] { true };
            object connectionProps = NewLateBinding.LateGet(objManage, null, "NetConnectionProps", argsThis, null, null, argThis);
            if (argThis[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsThis[0]);
            }

            sPublicConnectionName = Label5.Text;
            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(connectionProps, null, "name", new object[] { }, null, null, null), sPublicConnectionName, false))
            {
                if (bEnable)
                {
                    NewLateBinding.LateCall(tempConnection, null, "EnableSharing", new object[] { 0 }, null, null, null, true);
                }
                else
                {
                    NewLateBinding.LateCall(tempConnection, null, "DisableSharing", new object[] { }, null, null, null, true);
                }
            }
        }

        return null;
    }

    private void Button2_Click(object sender, EventArgs e)
    {
        // The stop command does not wait, and the message box blocks this handler before any
        // sharing is disabled.
        Interaction.Shell("netsh wlan Stop hostednetwork", AppWinStyle.Hide);
        Interaction.MsgBox("WiFi Hotspot stopped");
        object objManage = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("HNetCfg.HNetShare.1"));
        object connections = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objManage, null, "EnumEveryConnection", new object[] { }, null, null, null));
        foreach (object objTemp1 in (IEnumerable)connections)
        {
            var objTemp = RuntimeHelpers.GetObjectValue(objTemp1);
            object[] argsObj = new object[] { objTemp };
            bool[] argObj = new bool[] { true };
            NewLateBinding.LateGet(objManage, null, "INetSharingConfigurationForINetConnection", argsObj, null, null, argObj);
            if (argObj[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsObj[0]);
            }

            object[] argsThis = new object[] { objTemp };
            bool[] argThis = new bool[] { true };
            NewLateBinding.LateGet(objManage, null, "NetConnectionProps", argsThis, null, null, argThis);
            if (argThis[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsThis[0]);
            }

            object[] argsObj1 = new object[] { objTemp };
            bool[] argObj1 = new bool[] { true };
            // This second lookup's result is the one checked. Sharing is turned off on every
            // connection that has it on, whatever is selected in ComboBox1.
            object tempConnection = NewLateBinding.LateGet(objManage, null, "INetSharingConfigurationForINetConnection", argsObj1, null, null, argObj1);
            if (argObj1[0])
            {
                objTemp = RuntimeHelpers.GetObjectValue(argsObj1[0]);
            }

            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(tempConnection, null, "SharingEnabled", new object[] { }, null, null, null), true, false))
            {
                NewLateBinding.LateCall(tempConnection, null, "DisableSharing", new object[] { }, null, null, null, true);
            }
        }
    }

    /// <summary>
    /// Label4 becomes "Yes" only on Success, and keeps the designer's green colour. Any other
    /// status leaves it at its designer text. If reading the reply throws, Label4 turns red and
    /// shows "No".
    /// </summary>
    private void pingCompleted(object sender, System.Net.NetworkInformation.PingCompletedEventArgs e)
    {
        var val = System.Net.NetworkInformation.IPStatus.Success;
        try
        {
            if (e.Reply.Status == val)
            {
                Label4.Text = "Yes";
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Label4.ForeColor = System.Drawing.Color.Red;
            Label4.Text = "No";
            ProjectData.ClearProjectError();
        }

        ((System.Net.NetworkInformation.Ping)sender).Dispose();
    }

    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when nothing is selected, and Label5 then keeps its previous text.
        if (ComboBox1.SelectedIndex > -1)
        {
            Label5.Text = Conversions.ToString(ComboBox1.SelectedItem);
        }
    }

    private void Button3_Click(object sender, EventArgs e)
    {
        // Hands a fixed web address to Process.Start.
        Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
    }
}
