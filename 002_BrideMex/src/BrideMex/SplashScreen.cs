/*
 * Builds the module chooser shown at startup, which fades in from full transparency. Its two
 * circular buttons start the CRM and accounting executables from subfolders of the startup
 * directory. On load it asks LicenseManager for the license state, which sets the title and
 * decides whether the Activate Product button stays visible. Once the demo has expired, it deletes
 * both executables and requires activation through a modal ActivationForm. After the form is first
 * shown, both executables are started automatically if this window is in the foreground.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BrideMex
{
    public partial class SplashScreen : Form
    {
        private System.Windows.Forms.Timer fadeTimer;
        private ProgressBar progressBar;
       

       
        /// <summary>
        /// This Win32 call returns the handle of the window that currently has the foreground;
        /// IsThisFormActive uses it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        static extern IntPtr GetForegroundWindow();
        private Button btnActivateProduct;

        public SplashScreen()
        {
            InitializeComponent();
            InitializeSplashScreen();
            StartFadeIn();
        }

        /// <summary>
        /// Returns true only when the foreground window is this form; reading Handle creates the
        /// window handle if it does not exist yet.
        /// </summary>
        private bool IsThisFormActive()
        {
            IntPtr handle = GetForegroundWindow();
            return handle == this.Handle;
        }



        private void InitializeSplashScreen()
        {
            this.Text = "BrideMex - Choose Module";
            this.Size = new Size(600, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Opacity = 0;
            this.BackColor = Color.White;

            // Welcome Label
            Label lblWelcome = new Label();
            lblWelcome.Text = "Welcome to BrideMex";
            lblWelcome.Font = new Font("Segoe UI", 22, FontStyle.Bold);
            lblWelcome.ForeColor = Color.Black;
            lblWelcome.AutoSize = false;
            lblWelcome.TextAlign = ContentAlignment.MiddleCenter;
            lblWelcome.Dock = DockStyle.Top;
            lblWelcome.Height = 80;
            this.Controls.Add(lblWelcome);

            // CRM Button
            Button btnCRM = CreateRoundedButton("CRM", Color.RoyalBlue, new Point(80, 120));
            btnCRM.Click += BtnCRM_Click;
            this.Controls.Add(btnCRM);

            // Accounting and Payroll Button
            Button btnERP = CreateRoundedButton("Accounting and Payroll", Color.SeaGreen, new Point(320, 120));
            btnERP.Click += BtnERP_Click;
            this.Controls.Add(btnERP);

            // Progress Bar
            progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Size = new Size(500, 20);
            progressBar.Location = new Point(50, 430);
            progressBar.MarqueeAnimationSpeed = 30;
            this.Controls.Add(progressBar);
        }

        /// <summary>
        /// The ellipse region over the 200 by 200 button clips it to a circle, so both drawing and
        /// mouse clicks are limited to the round area.
        /// </summary>
        private Button CreateRoundedButton(string text, Color backgroundColor, Point location)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(200, 200);
            button.Location = location;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.BackColor = backgroundColor;
            button.ForeColor = Color.White;
            button.Font = new Font("Segoe UI", 16, FontStyle.Bold);

            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, button.Width, button.Height);
            button.Region = new Region(path);

            return button;
        }

        /// <summary>
        /// Every 50 ms the timer adds 0.05 to Opacity, so going from 0 to 1 takes about 20 ticks,
        /// roughly one second, after which the timer stops itself.
        /// </summary>
        private void StartFadeIn()
        {
            fadeTimer = new System.Windows.Forms.Timer();
            fadeTimer.Interval = 50;
            fadeTimer.Tick += (s, e) =>
            {
                if (this.Opacity < 1)
                    this.Opacity += 0.05;
                else
                    fadeTimer.Stop();
            };
            fadeTimer.Start();
        }

     
      

        private void BtnCRM_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Launching CRM Module...");
            // Process.Start throws when the executable is missing, for example after the
            // demo-expiry branch in SplashScreen_Load deleted it, and the error is shown instead.
            try
            {
                Process.Start(Application.StartupPath + "\\CRM\\BrireroCRM.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open application: " + ex.Message);
            }
        }

        private void BtnERP_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Launching Accounting and Payroll Module...");
            try
            {
                Process.Start(Application.StartupPath + "\\Accounting\\BrireroAccounting.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open application: " + ex.Message);
            }
        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // This must run first, because it creates or reads the license file and sets
            // IsActivated, which every branch below depends on.
            LicenseManager.Initialize();

            if (!LicenseManager.IsActivated)
            {
                if (LicenseManager.IsDemoExpired())
                {
                    MessageBox.Show("Demo expired! Please activate the product.", "Activation Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Both module executables are removed before activation is asked for, so
                    // afterwards the buttons and the automatic launch fail and show the error
                    // message.
                    System.IO.File.Delete(Application.StartupPath + "\\Accounting\\BrireroAccounting.exe");
                    System.IO.File.Delete(Application.StartupPath + "\\CRM\\BrireroCRM.exe");
                    using (var activationForm = new ActivationForm())
                    {
                        // Any result other than DialogResult.OK, such as closing the dialog, ends
                        // the application; ActivationForm sets OK only after a valid key.
                        if (activationForm.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                        }
                    }
                   
                }
                else
                {
                    // IsDemoExpired has just reloaded newstartdate from the file, so this uses the
                    // saved start even on first run. For 10.6 elapsed days the cast truncates to
                    // 10 and the title shows 20 days left.
                    var daysLeft = 30 - (int)(DateTime.Now - LicenseManager.newstartdate).TotalDays;
                    this.Text = $"Demo Mode - {daysLeft} days left";
                }
            }
            else
            {
                this.Text = "Product Activated";
                btnActivateProduct.Visible = false;
            }

           
            // This runs once the form is first displayed; the checks skip the launch when the form
            // is already disposed or another window is in front.
            Shown += (s, args) => { if (!IsDisposed && IsThisFormActive())
            {
           
            try
            {
                Process.Start(Application.StartupPath + "\\Accounting\\BrireroAccounting.exe");
                Process.Start(Application.StartupPath + "\\CRM\\BrireroCRM.exe");
            }
                catch (Exception ex)
            {
                MessageBox.Show("Failed to open application: " + ex.Message);
            }

            } };

         }
     
        private void btnActivateProduct_Click(object sender, EventArgs e)
        {
            // The form opens modeless and its result is not read here, so a successful activation
            // does not update this window's title or button.
            ActivationForm activationForm = new ActivationForm();
            activationForm.Show();
        }
    }


       

}
