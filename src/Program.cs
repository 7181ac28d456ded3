/*
 * Starts the Windows Forms app on an STA thread, running Form1.
 */
using System;
using System.Windows.Forms;

namespace Free_Hot_Spot;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        Application.Run(new Form1());
    }
}
