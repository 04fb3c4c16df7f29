using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Lormenix.Nostalgia;
using System.Threading;

namespace Lormenix.JustType
{	
/// <summary>
/// Main keyboard popup form.
/// </summary>
public class JustType : Form
{
	#region Constants
  public const int WM_NCLBUTTONDOWN = 0xA1;
  public const int HTCAPTION = 0x2;
  public const int HTRIGHT = 0x0b;
  public const int HTCLOSE = 0x14;
	#endregion
	
	#region Fields
	private IContainer components;
	private System.Windows.Forms.Timer timer;
	private WinEvent winEvent;
	private KeyboardPanel panelKeyboard;
	private Panel panelControls;
	private Label labelClose;
	private Panel panelResize;
	private Panel panelButtonSplit;
	private NotifyIcon notifyIcon;
	private ContextMenuStrip contextMenuStrip;
	private ToolStripMenuItem Exit;
	private ToolStripMenuItem hideKeyboardToolStripMenuItem;
	private ToolStripSeparator toolStripMenuSeparator;
	private ToolStripMenuItem aboutToolStripMenuItem;
	private ToolStripMenuItem settingsToolStripMenuItem;
	private Panel panelBorder;
	private System.Windows.Forms.Timer timerFade;
	private ToolStripMenuItem donateToolStripMenuItem;
	private gma.System.Windows.UserActivityHook hook;
	private Boolean shiftPressed;
	private Keys prevKey;
	#endregion

	#region Methods

	[DllImport("User32.dll", EntryPoint = "ReleaseCapture")]
	public static extern bool ReleaseCapture();

	[DllImport("User32.dll", EntryPoint = "SendMessage")]
	public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(Boolean disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JustType));
		this.timer = new System.Windows.Forms.Timer(this.components);

		this.panelControls = new System.Windows.Forms.Panel();
		this.panelResize = new System.Windows.Forms.Panel();
		this.panelButtonSplit = new System.Windows.Forms.Panel();
		this.labelClose = new System.Windows.Forms.Label();
		this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.Exit = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.hideKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.panelBorder = new System.Windows.Forms.Panel();
		this.timerFade = new System.Windows.Forms.Timer(this.components);
		this.panelKeyboard = new KeyboardPanel();
		this.winEvent = new Lormenix.Nostalgia.WinEvent();
		this.panelControls.SuspendLayout();
		this.contextMenuStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// timer
		// 
		this.timer.Interval = 3000;
		this.timer.Tick += new System.EventHandler(this.timer_Tick);
		// 
		// panelControls
		// 
		this.panelControls.BackColor = System.Drawing.Color.Transparent;
		this.panelControls.Controls.Add(this.panelResize);
		this.panelControls.Controls.Add(this.panelButtonSplit);
		this.panelControls.Controls.Add(this.labelClose);
		this.panelControls.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelControls.Location = new System.Drawing.Point(617, 0);
		this.panelControls.Margin = new System.Windows.Forms.Padding(2);
		this.panelControls.Name = "panelControls";
		this.panelControls.Size = new System.Drawing.Size(17, 289);
		this.panelControls.TabIndex = 7;
		// 
		// panelResize
		// 
		this.panelResize.BackColor = System.Drawing.Color.Transparent;
		this.panelResize.Cursor = System.Windows.Forms.Cursors.SizeWE;
		this.panelResize.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelResize.Location = new System.Drawing.Point(0, 18);
		this.panelResize.Margin = new System.Windows.Forms.Padding(0);
		this.panelResize.Name = "panelResize";
		this.panelResize.Size = new System.Drawing.Size(17, 271);
		this.panelResize.TabIndex = 1;
		this.panelResize.Paint += new System.Windows.Forms.PaintEventHandler(this.panelResize_Paint);
		this.panelResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelResize_MouseDown);
		// 
		// panelButtonSplit
		// 
		this.panelButtonSplit.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelButtonSplit.Location = new System.Drawing.Point(0, 16);
		this.panelButtonSplit.Margin = new System.Windows.Forms.Padding(2);
		this.panelButtonSplit.Name = "panelButtonSplit";
		this.panelButtonSplit.Size = new System.Drawing.Size(17, 2);
		this.panelButtonSplit.TabIndex = 2;
		// 
		// labelClose
		// 
		this.labelClose.BackColor = System.Drawing.Color.Transparent;
		this.labelClose.Dock = System.Windows.Forms.DockStyle.Top;
		this.labelClose.Font = new System.Drawing.Font("Marlett", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
		this.labelClose.ForeColor = System.Drawing.Color.White;
		this.labelClose.Location = new System.Drawing.Point(0, 0);
		this.labelClose.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.labelClose.Name = "labelClose";
		this.labelClose.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
		this.labelClose.Size = new System.Drawing.Size(17, 16);
		this.labelClose.TabIndex = 0;
		this.labelClose.Text = "r";
		this.labelClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
		// 
		// notifyIcon
		// 
		this.notifyIcon.BalloonTipText = "JustType";
		this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
		this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
		this.notifyIcon.Text = "JustType";
		this.notifyIcon.Visible = true;
		this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
		this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
		// 
		// contextMenuStrip
		// 
		this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exit,
            this.toolStripMenuSeparator,
            this.aboutToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.hideKeyboardToolStripMenuItem});
		this.contextMenuStrip.Name = "contextMenuStrip";
		this.contextMenuStrip.Size = new System.Drawing.Size(171, 142);
		this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
		// 
		// Exit
		// 
		this.Exit.Name = "Exit";
		this.Exit.Size = new System.Drawing.Size(170, 22);
		this.Exit.Text = "Exit";
		this.Exit.Click += new System.EventHandler(this.Exit_Click);
		// 
		// toolStripMenuSeparator
		// 
		this.toolStripMenuSeparator.Name = "toolStripMenuSeparator";
		this.toolStripMenuSeparator.Size = new System.Drawing.Size(167, 6);
		// 
		// donateToolStripMenuItem
		// 
		this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
		this.donateToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
		this.donateToolStripMenuItem.Text = "Donate";
		this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
		// 
		// aboutToolStripMenuItem
		// 
		this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
		this.aboutToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
		this.aboutToolStripMenuItem.Text = "About...";
		this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
		// 
		// settingsToolStripMenuItem
		// 
		this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
		this.settingsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
		this.settingsToolStripMenuItem.Text = "Settings...";
		this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
		// 
		// hideKeyboardToolStripMenuItem
		// 
		this.hideKeyboardToolStripMenuItem.Name = "hideKeyboardToolStripMenuItem";
		this.hideKeyboardToolStripMenuItem.ShortcutKeyDisplayString = "";
		this.hideKeyboardToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
		this.hideKeyboardToolStripMenuItem.Text = "Hide keyboard";
		this.hideKeyboardToolStripMenuItem.Click += new System.EventHandler(this.hideKeyboardToolStripMenuItem_Click);
		// 
		// panelBorder
		// 
		this.panelBorder.BackColor = System.Drawing.Color.Transparent;
		this.panelBorder.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelBorder.Location = new System.Drawing.Point(612, 0);
		this.panelBorder.Margin = new System.Windows.Forms.Padding(2);
		this.panelBorder.Name = "panelBorder";
		this.panelBorder.Size = new System.Drawing.Size(5, 289);
		this.panelBorder.TabIndex = 6;
		this.panelBorder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelKeyboard_MouseDown);
		// 
		// timerFade
		// 
		this.timerFade.Interval = 30;
		this.timerFade.Tick += new System.EventHandler(this.timerFade_Tick);
		// 
		// panelKeyboard
		// 
		this.panelKeyboard.BackColor = System.Drawing.Color.Transparent;
		this.panelKeyboard.Cursor = System.Windows.Forms.Cursors.SizeAll;
		this.panelKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panelKeyboard.Location = new System.Drawing.Point(0, 0);
		this.panelKeyboard.LockBackground = false;
		this.panelKeyboard.Margin = new System.Windows.Forms.Padding(2);
		this.panelKeyboard.Name = "panelKeyboard";
		this.panelKeyboard.Size = new System.Drawing.Size(612, 289);
		this.panelKeyboard.TabIndex = 2;
		this.panelKeyboard.Paint += new System.Windows.Forms.PaintEventHandler(this.panelKeyboard_Paint);
		this.panelKeyboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelKeyboard_MouseDown);
		// 
		// winEvent
		// 
		this.winEvent.Active = false;
		this.winEvent.Process = ((uint)(0u));
		this.winEvent.Thread = ((uint)(0u));
		this.winEvent.WindowForeground += new Lormenix.Nostalgia.WindowEventHandler(this.winEvent_WindowForeground);
		// 
		// JustType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Gainsboro;
		this.ClientSize = new System.Drawing.Size(634, 289);
		this.Controls.Add(this.panelKeyboard);
		this.Controls.Add(this.panelBorder);
		this.Controls.Add(this.panelControls);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(200, 20);
		this.Name = "JustType";
		this.Opacity = 0.5D;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "JustType";
		this.TopMost = true;
		this.Load += new System.EventHandler(this.FormMain_Load);
		this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
		this.Shown += new System.EventHandler(this.Form1_Shown);
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
		this.LocationChanged += new System.EventHandler(this.FormMain_LocationChanged);
		this.panelControls.ResumeLayout(false);
		this.contextMenuStrip.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion

	/// <summary>
	/// Main form constructor.
	/// </summary>
	public JustType()
	{
		InitializeComponent();
		if (KeyboardDisplay.Load())
			this.StartPosition = FormStartPosition.Manual;
		LoadSettings();
	}

	/// <summary>
	/// Window opacity.
	/// </summary>
	public new double Opacity
	{
		get { if (base.Opacity > 0.99) return 1; else return base.Opacity; }
		set { if (value > 0.99) base.Opacity = 0.99; else base.Opacity = value; }
	}

	/// <summary>
	/// Loads settings from current settings class.
	/// </summary>
	private void LoadSettings()
	{
		BackColor = KeyboardDisplay.Settings.BackColor;
		labelClose.ForeColor= KeyboardDisplay.Settings.ForeColor;
		timer.Enabled = KeyboardDisplay.Settings.AutoPopup;		
		Opacity = 0.5;
		Application.DoEvents();
		Opacity = KeyboardDisplay.Settings.Opacity;		
		timer.Interval = KeyboardDisplay.Settings.HideDelay;
		Width = KeyboardDisplay.Settings.Width;
		Location = KeyboardDisplay.Settings.Location;
	}


	/// <summary>
	/// Unused event.
	/// </summary>
	private void button1_Click(object sender, EventArgs e)
	{		
	}

	/// <summary>
	/// Form shown event handler.
	/// </summary>
	private void Form1_Shown(object sender, EventArgs e)
	{
		if (!KeyboardDisplay.Settings.Visible)
			Hide();
		if (KeyboardDisplay.Settings.AutoPopup)
		{
			timer.Stop();
			timer.Start();
		}
	}

	/// <summary>
	/// Starts keyboard hook.
	/// </summary>
	private void HookStart()
	{
		hook.Start();
	}


	/// <summary>
	/// Keyboard hook event handler.
	/// </summary>
	private void Hook_KeyDown(object sender, KeyEventArgs e)
	{

		#region Ctrl key sequence processing
		// Two control keys. LControl, RControl.
		// We will display popup if these two keys were pressed at once (in this order).
		if ((e.KeyCode == Keys.LControlKey && prevKey == Keys.RControlKey)
			|| (e.KeyCode == Keys.RControlKey && prevKey == Keys.LControlKey))
		{
			// Show/hide popup with ctrl key sequence.
			if (Visible) Hide();
			else KeyboardDisplay.ShowWindow(Handle, KeyboardDisplay.SW_SHOWNOACTIVATE);

			// If popup is shown and autoshow enabled...
			if ((Visible) && (KeyboardDisplay.Settings.AutoPopup))
			{
				timer.Stop();
				// Start popup timer (popup will disappear after timer interval stopped).
				timer.Start();
			}
			prevKey = Keys.None;
			return;

		}
		#endregion

		using (Graphics graph = Graphics.FromHwnd(panelKeyboard.Handle))
		{
			#region Autoshow processing
			if (KeyboardDisplay.Settings.AutoPopup && KeyboardDisplay.IsCharKey(KeyboardDisplay.KeyCodeToScanCode(e.KeyCode), KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering))
			{
				timerFade.Stop();
				Opacity = KeyboardDisplay.Settings.Opacity;
				KeyboardDisplay.ShowWindow(Handle, KeyboardDisplay.SW_SHOWNOACTIVATE);
				timer.Stop();
				timer.Start();
			}
			#endregion
			Application.DoEvents();

			#region Shift key processing
			// Repaints whole keyboard if shift was pressed or unpressed.
			if (((!shiftPressed) && ((e.KeyCode == Keys.LShiftKey) || (e.KeyCode == Keys.RShiftKey)))
				   || (e.KeyCode == Keys.Capital))
				KeyboardDisplay.PaintKeyboard(graph, KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering, panelKeyboard.ClientRectangle.Width, false);
			#endregion

			KeyboardDisplay.PaintKeyState(KeyboardDisplay.KeyCodeToScanCode(e.KeyCode), panelKeyboard.ClientRectangle.Width, KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering, graph, true);
		}

		if ((e.KeyCode == Keys.LShiftKey) || (e.KeyCode == Keys.RShiftKey))
			shiftPressed = true;

		prevKey = e.KeyCode;

	}

	/// <summary>
	/// Keyboard hook event handler.
	/// </summary>
	private void Hook_KeyUp(object sender, KeyEventArgs e)
	{
		if (Visible)
		{
			using (Graphics graph = Graphics.FromHwnd(panelKeyboard.Handle))
			{
				#region Shift key processing
				if ((shiftPressed && (e.KeyCode == Keys.LShiftKey)) || (e.KeyCode == Keys.RShiftKey) || (e.KeyCode == Keys.Capital))
					KeyboardDisplay.PaintKeyboard(graph, KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering, panelKeyboard.ClientRectangle.Width, false);
				#endregion
				KeyboardDisplay.PaintKeyState(KeyboardDisplay.KeyCodeToScanCode(e.KeyCode), panelKeyboard.ClientRectangle.Width, KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering, graph, false);
			}
		}

		if ((e.KeyCode == Keys.LShiftKey) || (e.KeyCode == Keys.RShiftKey))
			shiftPressed = false;


	}

	/// <summary>
	/// Form close event handler.
	/// </summary>
	private void Form1_FormClosed(object sender, FormClosedEventArgs e)
	{
		KeyboardDisplay.Settings.Visible = Visible;
		KeyboardDisplay.Save();
	}

	/// <summary>
	/// Form close event handler.
	/// </summary>
	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		winEvent.Active = true;
		hook.Stop();
	}

	/// <summary>
	/// Windows event handler.
	/// </summary>
	private void winEvent_WindowForeground(object sender, WindowEventArgs e)
	{
		KeyboardDisplay.RedrawWindow(panelKeyboard.Handle, IntPtr.Zero, IntPtr.Zero, 33u);
	}

	/// <summary>
	/// Keyboard panel paint event handler.
	/// </summary>
	private void panelKeyboard_Paint(object sender, PaintEventArgs e)
	{
		KeyboardDisplay.PaintKeyboard(e.Graphics, KeyboardDisplay.Settings.Layout, KeyboardDisplay.Settings.Fingering, panelKeyboard.ClientRectangle.Width, true);

		// After we repaint keyboard (in different size) we should correct out width. We need to keep width, so than keyboard width is multiplyed by 15.
		int pwidth = panelKeyboard.Width / 15 * 15;
		this.Width -= (panelKeyboard.Width - pwidth);
	}


	/// <summary>
	/// Form size changed event handler.
	/// </summary>
	private void Form1_SizeChanged(object sender, EventArgs e)
	{
		// Correct height by current width.
		this.Height = this.Height - (this.ClientRectangle.Height - panelKeyboard.ClientRectangle.Width / 15 * 5) + Padding.Vertical;

		// Setup buttons area.
		Int32 d = panelKeyboard.ClientRectangle.Width / 15 / 12;
		panelControls.Padding = new Padding(0, d, 0, d);

		panelKeyboard.Invalidate();

		Padding = new Padding(d, d, 2 * d, d);
		panelBorder.Width = d;
		panelButtonSplit.Height = 2 * d;

		if (KeyboardDisplay.Settings.AutoPopup)
			timer.Start();

		KeyboardDisplay.Settings.Width = this.Width;
		KeyboardDisplay.Save();
	}

	/// <summary>
	/// Window procedure.
	/// </summary>
	/// <param name="m">Window message.</param>
	protected override void WndProc(ref Message m)
	{
		base.WndProc(ref m);

		//Allows us to resize a borderless form.
		if (m.Msg == 0x84 && (int)m.Result == 0x1)
			m.Result = (IntPtr)HTCAPTION;
	}

	/// <summary>
	/// Keyboard panel mouse down event.
	/// </summary>
	private void panelKeyboard_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			timer.Stop();
			JustType.ReleaseCapture();
			JustType.SendMessage(this.Handle, JustType.WM_NCLBUTTONDOWN, JustType.HTCAPTION, 0);
		}
	}
	/// <summary>
	/// Resize panel mouse down event.
	/// </summary>
	private void panelResize_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			timer.Stop();
			JustType.ReleaseCapture();
			JustType.SendMessage(this.Handle, JustType.WM_NCLBUTTONDOWN, JustType.HTRIGHT, 0);
		}
	}


	/// <summary>
	/// Selected exit from menu.
	/// </summary>
	private void Exit_Click(Object sender, EventArgs e)
	{
		Application.Exit();
	}


	/// <summary>
	/// labelClose label mouse click event handler.
	/// </summary>
	private void labelClose_Click(Object sender, EventArgs e)
	{
		Hide();
	}


	/// <summary>
	/// Unused event.
	/// </summary>
	private void Form1_MouseClick(Object sender, MouseEventArgs e)
	{			
	}

	/// <summary>
	/// Notify icon mouse click event handler.
	/// </summary>
	private void notifyIcon_MouseClick(Object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			// Switching autoshow by ctrl.
			if ((KeyboardDisplay.GetAsyncKeyState((uint)Keys.ControlKey) & 0x8000) != 0)
			{
				KeyboardDisplay.Settings.AutoPopup = !KeyboardDisplay.Settings.AutoPopup;
				timer.Enabled = KeyboardDisplay.Settings.AutoPopup;
			}				
			// If no ctrl-show, show or hide popup on click.
			else if (Visible) Hide();
			else KeyboardDisplay.ShowWindow(Handle, KeyboardDisplay.SW_SHOWNOACTIVATE);

			// If popup shown, start autoclose timer.
			if ((Visible) && (KeyboardDisplay.Settings.AutoPopup))
			{
				timer.Stop();
				timer.Start();
			}
		}				
	}

	/// <summary>
	/// ContextMenu Opening event handler.
	/// </summary>
	private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
	{
		if (Visible)
			hideKeyboardToolStripMenuItem.Text = "Hide keyboard";
		else
			hideKeyboardToolStripMenuItem.Text = "Show keyboard";
	}

	/// <summary>
	/// Menu selected hide menu.
	/// </summary>
	private void hideKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
	{
		if (Visible) Hide();
		else KeyboardDisplay.ShowWindow(Handle, KeyboardDisplay.SW_SHOWNOACTIVATE);
		if ((Visible) && (KeyboardDisplay.Settings.AutoPopup))
		{
			timer.Stop();
			timer.Start();
		}
	}

	/// <summary>
	/// Resize sizing panel paint event handler.
	/// </summary>
	private void panelResize_Paint(object sender, PaintEventArgs e)
{
  Int32 c = 5;
  while (c < (panelResize.ClientSize.Width - 3))                
  {                    
    using (Pen lighter = new Pen(KeyboardDisplay.LighterColor(panelResize.BackColor)))
      e.Graphics.DrawLine(lighter, c, 0, c, panelResize.ClientSize.Height - 1);
    using (Pen darker = new Pen(KeyboardDisplay.DarkerColor(panelResize.BackColor)))            
      e.Graphics.DrawLine(darker, c + 1, 0, c + 1, panelResize.ClientSize.Height - 1);
    c += 3;
  } 

}

	/// <summary>
	/// Window activity timer.
	/// </summary>
	private void timer_Tick(Object sender, EventArgs e)
	{
		timer.Stop();
		if (KeyboardDisplay.Settings.AutoPopup)
			timerFade.Start();
	}

	/// <summary>
	/// Form load event handler.
	/// </summary>
	private void FormMain_Load(object sender, EventArgs e)
	{
		if (KeyboardDisplay.Settings.FirstRun)
		{
			KeyboardDisplay.Save();
			CallSettings();
			using (FirstRun startup = new FirstRun())
				if (startup.ShowDialog() == DialogResult.Yes)
					System.Diagnostics.Process.Start("http://www.software-vendor.example/donate.html");
			KeyboardDisplay.Settings.FirstRun = false;
			KeyboardDisplay.Save();
		}

		// Show donate dialog.
		if ((!KeyboardDisplay.Settings.IgnoreDonate) && (KeyboardDisplay.Settings.NextOffer < DateTime.Now))
		{
			using (Donate suggest = new Donate())
			{
				switch (suggest.ShowDialog())
				{
					case DialogResult.Yes:
						System.Diagnostics.Process.Start("http://www.software-vendor.example/donate.html");
						KeyboardDisplay.Settings.IgnoreDonate = true;
						break;
					case DialogResult.No:
						KeyboardDisplay.Settings.IgnoreDonate = true;
						break;
					default:
						KeyboardDisplay.Settings.NextOffer = DateTime.Now + (new TimeSpan(7, 0, 0, 0));
						break;
				}
			}
			KeyboardDisplay.Save();
		}

		// Start hooks.
		winEvent.Active = true;
		hook = new gma.System.Windows.UserActivityHook(false, true);
		hook.KeyDown += new KeyEventHandler(Hook_KeyDown);
		hook.KeyUp += new KeyEventHandler(Hook_KeyUp);
		Thread t = new Thread(new ThreadStart(HookStart));
	}

	/// <summary>
	/// Form location changed event handler.
	/// </summary>
	private void FormMain_LocationChanged(object sender, EventArgs e)
	{
		if (KeyboardDisplay.Settings.AutoPopup)
			timer.Start();
		KeyboardDisplay.Settings.Location = Location;
		KeyboardDisplay.Save();
	}

	/// <summary>
	/// Fader timer.
	/// </summary>
	private void timerFade_Tick(object sender, EventArgs e)
	{		
		Opacity -= KeyboardDisplay.Settings.Opacity / 10.0;
		if (Opacity == 0)
		{
			timerFade.Stop();
			Hide();
			Opacity = KeyboardDisplay.Settings.Opacity;
		}
	}

	/// <summary>
	/// Settings menu item.
	/// </summary>
	private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Boolean visible = Visible;
		if (Visible)
			Hide();
		timer.Stop();
		hook.Stop();
		contextMenuStrip.Enabled = false;
		try
		{
			CallSettings();
		}
		finally
		{
			hook.Start();
			contextMenuStrip.Enabled = true;
			if (visible) KeyboardDisplay.ShowWindow(Handle, KeyboardDisplay.SW_SHOWNOACTIVATE);
		}
	}

	/// <summary>
	/// Calls settings window.
	/// </summary>
	private void CallSettings()
	{
		SettingsDialog dialog = new SettingsDialog();
		dialog.Fingering = KeyboardDisplay.Settings.Fingering;
		dialog.Layout = KeyboardDisplay.Settings.Layout;
		dialog.ColorModel = KeyboardDisplay.Settings.ColorModel;
		dialog.AutoShow = KeyboardDisplay.Settings.AutoPopup;
		dialog.HideDelay = KeyboardDisplay.Settings.HideDelay;
		dialog.Opacity = KeyboardDisplay.Settings.Opacity;
		dialog.ColoredKeys = KeyboardDisplay.Settings.ColoredKeys;
		dialog.AutoRun = KeyboardDisplay.Settings.AutoRun;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			KeyboardDisplay.Settings.Fingering = dialog.Fingering;
			KeyboardDisplay.Settings.Layout = dialog.Layout;
			KeyboardDisplay.Settings.ColorModel = dialog.ColorModel;
			BackColor = KeyboardDisplay.Settings.BackColor;
			labelClose.ForeColor = KeyboardDisplay.Settings.ForeColor;
			KeyboardDisplay.Settings.AutoPopup = dialog.AutoShow;
			KeyboardDisplay.Settings.HideDelay = dialog.HideDelay;
			if (KeyboardDisplay.Settings.AutoPopup) timer.Start();
			KeyboardDisplay.Settings.Opacity = dialog.Opacity;
			KeyboardDisplay.Settings.ColoredKeys = dialog.ColoredKeys;
			KeyboardDisplay.Settings.AutoRun = dialog.AutoRun;
			timer.Interval = KeyboardDisplay.Settings.HideDelay;
			timer.Enabled = KeyboardDisplay.Settings.AutoPopup;
			Opacity = KeyboardDisplay.Settings.Opacity;
			KeyboardDisplay.Save();
		}
	}

	/// <summary>
	/// About menu item.
	/// </summary>
	private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
	{
		About about = new About();
		about.ShowDialog();
	}

	/// <summary>
	/// Toggles automatic popup.
	/// </summary>
	private void disableAutoshowToolStripMenuItem_Click(object sender, EventArgs e)
	{
		KeyboardDisplay.Settings.AutoPopup = !KeyboardDisplay.Settings.AutoPopup;
		timer.Enabled = KeyboardDisplay.Settings.AutoPopup;
	}

	/// <summary>
	/// Show donate dialog by user.
	/// </summary>
	private void donateToolStripMenuItem_Click(object sender, EventArgs e)
	{
		System.Diagnostics.Process.Start("http://www.software-vendor.example/donate.html");
	}
	#endregion
}

}
