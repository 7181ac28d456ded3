using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Free_Hot_Spot;

[DesignerGenerated()]
public partial class Form1 : Form
{
    private System.ComponentModel.IContainer components;

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    // Required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        Button1 = new Button();
        Button1.Click += new EventHandler(Button1_Click);
        TextBox1 = new TextBox();
        TextBox2 = new TextBox();
        Label1 = new Label();
        TextBox3 = new TextBox();
        Label5 = new Label();
        Label4 = new Label();
        ComboBox1 = new ComboBox();
        ComboBox1.SelectedIndexChanged += new EventHandler(ComboBox1_SelectedIndexChanged);
        Button2 = new Button();
        Button2.Click += new EventHandler(Button2_Click);
        Label2 = new Label();
        Label3 = new Label();
        Label6 = new Label();
        Label7 = new Label();
        Label8 = new Label();
        Label9 = new Label();
        Button3 = new Button();
        Button3.Click += new EventHandler(Button3_Click);
        SuspendLayout();
        // 
        // Button1
        // 
        Button1.BackColor = Color.SeaGreen;
        Button1.FlatStyle = FlatStyle.Popup;
        Button1.Font = new Font("MS PGothic", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Button1.Location = new Point(47, 166);
        Button1.Name = "Button1";
        Button1.Size = new Size(87, 25);
        Button1.TabIndex = 0;
        Button1.Text = "Start";
        Button1.UseVisualStyleBackColor = false;
        // 
        // TextBox1
        // 
        TextBox1.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        TextBox1.ForeColor = Color.FromArgb(0, 192, 192);
        TextBox1.Location = new Point(17, 58);
        TextBox1.MaxLength = 16;
        TextBox1.Name = "TextBox1";
        TextBox1.Size = new Size(137, 23);
        TextBox1.TabIndex = 1;
        // 
        // TextBox2
        // 
        TextBox2.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        TextBox2.ForeColor = Color.FromArgb(0, 192, 192);
        TextBox2.Location = new Point(176, 58);
        TextBox2.MaxLength = 14;
        TextBox2.Name = "TextBox2";
        TextBox2.Size = new Size(136, 23);
        TextBox2.TabIndex = 2;
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Label1.Location = new Point(195, 227);
        Label1.Name = "Label1";
        Label1.Size = new Size(21, 13);
        Label1.TabIndex = 3;
        Label1.Text = "__";
        // 
        // TextBox3
        // 
        TextBox3.Location = new Point(54, 200);
        TextBox3.Name = "TextBox3";
        TextBox3.Size = new Size(100, 20);
        TextBox3.TabIndex = 5;
        TextBox3.Visible = false;
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Location = new Point(156, 207);
        Label5.Name = "Label5";
        Label5.Size = new Size(49, 13);
        Label5.TabIndex = 6;
        Label5.Text = "tokatoka";
        Label5.Visible = false;
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Label4.ForeColor = Color.Green;
        Label4.Location = new Point(168, 250);
        Label4.Name = "Label4";
        Label4.Size = new Size(21, 13);
        Label4.TabIndex = 8;
        Label4.Text = "__";
        // 
        // ComboBox1
        // 
        ComboBox1.BackColor = SystemColors.ScrollBar;
        ComboBox1.FlatStyle = FlatStyle.Flat;
        ComboBox1.Font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        ComboBox1.ForeColor = Color.FromArgb(0, 0, 64);
        ComboBox1.FormattingEnabled = true;
        ComboBox1.Location = new Point(42, 114);
        ComboBox1.Name = "ComboBox1";
        ComboBox1.Size = new Size(261, 24);
        ComboBox1.TabIndex = 9;
        ComboBox1.Text = "Choose A Connection To Share";
        // 
        // Button2
        // 
        Button2.BackColor = Color.Crimson;
        Button2.FlatStyle = FlatStyle.Popup;
        Button2.Font = new Font("MS PGothic", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Button2.Location = new Point(206, 166);
        Button2.Name = "Button2";
        Button2.Size = new Size(87, 25);
        Button2.TabIndex = 10;
        Button2.Text = "Stop";
        Button2.UseVisualStyleBackColor = false;
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.Font = new Font("Arial Rounded MT Bold", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label2.Location = new Point(27, 227);
        Label2.Name = "Label2";
        Label2.Size = new Size(170, 14);
        Label2.TabIndex = 11;
        Label2.Text = "Hosted network supported :";
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.Font = new Font("Arial Rounded MT Bold", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label3.Location = new Point(27, 249);
        Label3.Name = "Label3";
        Label3.Size = new Size(138, 14);
        Label3.TabIndex = 12;
        Label3.Text = "Connected to internet :";
        // 
        // Label6
        // 
        Label6.AutoSize = true;
        Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label6.ForeColor = Color.FromArgb(64, 64, 64);
        Label6.Location = new Point(18, 84);
        Label6.Name = "Label6";
        Label6.Size = new Size(94, 13);
        Label6.TabIndex = 13;
        Label6.Text = "Create Wi Fi name";
        // 
        // Label7
        // 
        Label7.AutoSize = true;
        Label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label7.ForeColor = Color.FromArgb(64, 64, 64);
        Label7.Location = new Point(173, 84);
        Label7.Name = "Label7";
        Label7.Size = new Size(122, 13);
        Label7.TabIndex = 14;
        Label7.Text = "Create a Wi Fi password";
        // 
        // Label8
        // 
        Label8.AutoSize = true;
        Label8.Font = new Font("MV Boli", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Label8.ForeColor = Color.DimGray;
        Label8.Location = new Point(70, 18);
        Label8.Name = "Label8";
        Label8.Size = new Size(188, 28);
        Label8.TabIndex = 15;
        Label8.Text = "Hot Spot Maker";
        // 
        // Label9
        // 
        Label9.AutoSize = true;
        Label9.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label9.ForeColor = Color.Black;
        Label9.Location = new Point(1, 303);
        Label9.Name = "Label9";
        Label9.Size = new Size(211, 13);
        Label9.TabIndex = 16;
        Label9.Text = "To see connected devices Buy full version ";
        // 
        // Button3
        // 
        Button3.BackColor = Color.LightSalmon;
        Button3.FlatStyle = FlatStyle.Popup;
        Button3.Font = new Font("MS PGothic", 11.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        Button3.ForeColor = Color.White;
        Button3.Location = new Point(215, 297);
        Button3.Name = "Button3";
        Button3.Size = new Size(80, 23);
        Button3.TabIndex = 17;
        Button3.Text = "Buy Now";
        Button3.UseVisualStyleBackColor = false;
        // 
        // Form1
        // 
        AutoScaleDimensions = new SizeF(6.0f, 13.0f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.LightGray;
        ClientSize = new Size(332, 338);
        Controls.Add(Button3);
        Controls.Add(Label9);
        Controls.Add(Label8);
        Controls.Add(Label7);
        Controls.Add(Label6);
        Controls.Add(Label3);
        Controls.Add(Label2);
        Controls.Add(Button2);
        Controls.Add(ComboBox1);
        Controls.Add(Label4);
        Controls.Add(Label5);
        Controls.Add(TextBox3);
        Controls.Add(Label1);
        Controls.Add(TextBox2);
        Controls.Add(TextBox1);
        Controls.Add(Button1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "Form1";
        Text = "HoT Spot Maker";
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual Button Button1 { get; set; }

    internal virtual TextBox TextBox1 { get; set; }

    internal virtual TextBox TextBox2 { get; set; }
    internal virtual Label Label1 { get; set; }
    internal virtual TextBox TextBox3 { get; set; }
    internal virtual Label Label5 { get; set; }
    internal virtual Label Label4 { get; set; }
    internal virtual ComboBox ComboBox1 { get; set; }

    internal virtual Button Button2 { get; set; }
    internal virtual Label Label2 { get; set; }
    internal virtual Label Label3 { get; set; }
    internal virtual Label Label6 { get; set; }
    internal virtual Label Label7 { get; set; }
    internal virtual Label Label8 { get; set; }
    internal virtual Label Label9 { get; set; }
    internal virtual Button Button3 { get; set; }
}
