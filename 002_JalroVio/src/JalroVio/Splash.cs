/*
 * Startup splash form that tries to sign in with stored credentials before any window opens. When
 * it is first shown, AutoLogin reads the first Config row, decrypts Cfg01 and Cfg02 as user name
 * and password, and logs in through the SOAP client. If the server asks for it, AutoLogin also
 * fetches the book list and passes it to Login.ProcessBookList. It then opens either the JalroVio
 * main window or the Login form and hides the splash. The Login button lets the user skip this,
 * and the shared loginClicked flag stops AutoLogin from opening a second window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using JalroVio.AudioStoreServiceReference;

namespace JalroVio
{
    public class Splash : System.Windows.Forms.Form
    {
        private AudioStoreServiceReference.Service_v10SoapClient wsClient;
        private Config objConfig;
        private SesEntities context;
        /// <summary>
        /// Set only by Login_Click. AutoLogin checks it after each await, because the click can
        /// happen while a service call is still running.
        /// </summary>
        private bool loginClicked;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblAppVersion;
        private System.Windows.Forms.ProgressBar pbLoading;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Timer tmr1;

        public Splash()
        {
            InitializeComponent();
            wsClient = new AudioStoreServiceReference.Service_v10SoapClient();
            context = new SesEntities();
            // FirstOrDefault returns null for an empty Config table, and AutoLogin then goes
            // straight to the Login form.
            objConfig = context.Config.FirstOrDefault();
            lblCopyright.Text = string.Concat(UpdateUtils.Ⴐ(7, 1143003135, 12), DateTime.Now.Year.ToString());
            lblAppVersion.Text = d.Ⴃ(null, 9, 6, 1146163720) + Application.ProductVersion;
            pbLoading.MarqueeAnimationSpeed = 10;
        }
        /// <summary>
        /// Runs as async void from the Shown handler, so nothing awaits it. The openMainWindow flag
        /// decides which form opens afterwards.
        /// </summary>
        public  async void AutoLogin()
        {
            MobileServiceResultBase getbooksresult = null;
            bool openMainWindow = false;
            
            try
            {              
                tmr1.Enabled = true;
                openMainWindow = false;
                // openMainWindow becomes true only when the Config row, Cfg01 and Cfg02 are all
                // non-null. Each failing branch below sets it back to false.
                if (objConfig != null) 
                    if (objConfig.Cfg01 != null)
                        if (objConfig.Cfg02 != null)
                        {
                            openMainWindow = true;

                            // An exception thrown anywhere in this block is swallowed and leaves
                            // openMainWindow true, so the main window still opens.
                            try
                            {
                                string userName = Lorvavik.Utility.Security.Crypto.AESDecrypt(objConfig.Cfg01);
                                string password = Lorvavik.Utility.Security.Crypto.AESDecrypt(objConfig.Cfg02);

                                var loginResult = await wsClient.LoginAsync(AudioStoreUtils.GetSecurityCode()
                                        , userName
                                        , password
                                        , AudioStoreServiceReference.ChannelType.Windows,
                                                AudioStoreUtils.GetClientCode());

                                // This check comes after the await: if Login was clicked during
                                // LoginAsync, the Login form is already showing.
                                if (loginClicked)
                                {
                                    openMainWindow = false;
                                }
                                else if ((int)loginResult.ResponseCode != (int)ResponseCode.Ok)
                                {
                                    openMainWindow = false;
                                }
                                else if (loginResult.GetBookList)
                                {
                                    getbooksresult = await wsClient.GetBookListAsync(AudioStoreUtils.GetSecurityCode(),
                                                     userName,
                                                     password,
                                                     AudioStoreServiceReference.ChannelType.Windows,
                                                     AudioStoreUtils.GetClientCode(), 0, 0);
                                    if ((getbooksresult as GetBookListResult).ResponseCode == GetBookListResultCode.ForwardToLogin 
                                        || loginClicked)
                                    {
                                        openMainWindow = false;
                                    }
                                    else
                                    {
                                        Login.ProcessBookList(getbooksresult as AudioStoreServiceReference.GetBookListResult, this.context);
                                    }
                                }
                                else if (this.context.Book.Count() == 0)
                                {
                                    openMainWindow = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                // When loginClicked is true, Login_Click has already shown the Login form, so
                // neither form is opened here.
                if (!loginClicked)
                {
                    if (openMainWindow)
                    {
                        new JalroVio().Show();
                    }
                    else
                    {
                        Application.DoEvents();
                        new Login().Show();
                    }
                }
            }
            catch (Exception)
            {   
                // Any error outside the inner block falls back to the manual Login form.
                new Login().Show();
            }

            finally
            {            
                // Runs on every path. The splash is hidden, not closed.
                this.Hide();
            }
        }

        private void StartControl(object sender, EventArgs e)
        {
            AutoLogin();
        }

        /// <summary>
        /// Shows the Login form before setting the flag, then hides the splash. Any later AutoLogin
        /// step then sees loginClicked and opens nothing.
        /// </summary>
        private void Login_Click(object sender, EventArgs e)
        {
            new Login().Show();
            loginClicked = true;
            this.Hide();
        }

        /// <summary>
        /// AutoLogin enables tmr1 with a 20000 ms interval. Its first tick only stops it.
        /// </summary>
        private void tmr1_Tick(object sender, EventArgs e)
        {
            tmr1.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblAppVersion = new System.Windows.Forms.Label();
            this.pbLoading = new System.Windows.Forms.ProgressBar();
            this.btnLogin = new System.Windows.Forms.Button();
            this.tmr1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = Color.Transparent;
            this.lblCopyright.Font = new System.Drawing.Font(d.Ⴃ(null, 9, 3, 1146163964), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblCopyright.ForeColor = System.Drawing.Color.FromArgb(0, 75, 100);
            this.lblCopyright.Location = new System.Drawing.Point(200, 304);
            this.lblCopyright.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCopyright.Name = SesEntities.Ⴄ(13L, 6, 1048861268);
            this.lblCopyright.Size = new System.Drawing.Size(400, 25);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = d.Ⴃ(null, 11, 8, 1146163738);
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font(d.Ⴃ(null, 6, 6, 1146163961), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(0, 75, 100);
            this.lblInfo.Location = new System.Drawing.Point(28, 217);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfo.Name = Config.Ⴍ(1779276069, 15, 10, 8);
            this.lblInfo.Size = new System.Drawing.Size(133, 25);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = SesEntities.Ⴄ(14L, 5, 1048861347);
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.BackColor = Color.Transparent;
            this.lblAppVersion.Font = new System.Drawing.Font(d.Ⴃ(null, 3, 1, 1146163966), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAppVersion.ForeColor = System.Drawing.Color.FromArgb(0, 75, 100);
            this.lblAppVersion.Location = new System.Drawing.Point(663, 217);
            this.lblAppVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppVersion.Name = UpdateUtils.Ⴐ(2, 1143002654, 28);
            this.lblAppVersion.Size = new System.Drawing.Size(109, 25);
            this.lblAppVersion.TabIndex = 3;
            this.lblAppVersion.Text = d.Ⴃ(null, 10, 0, 1146163763);
            this.lblAppVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbLoading
            // 
            this.pbLoading.ForeColor = System.Drawing.SystemColors.Highlight;
            this.pbLoading.Location = new System.Drawing.Point(33, 250);
            this.pbLoading.Margin = new System.Windows.Forms.Padding(4);
            this.pbLoading.Name = SesEntities.Ⴄ(3L, 5, 1048861363);
            this.pbLoading.Size = new System.Drawing.Size(733, 18);
            this.pbLoading.Step = 25;
            this.pbLoading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbLoading.TabIndex = 9;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(667, 303);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogin.Name = SesEntities.Ⴄ(4L, 1, 1048861275);
            this.btnLogin.Size = new System.Drawing.Size(100, 28);
            this.btnLogin.TabIndex = 10;
            this.btnLogin.Text = Config.Ⴍ(1779276079, 9, 19, 6);
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.Login_Click);
            // 
            // tmr1
            // 
            this.tmr1.Interval = 20000;
            this.tmr1.Tick += new System.EventHandler(this.tmr1_Tick);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(global::JalroVio.Properties.Resources.SplashBackground));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 369);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.lblAppVersion);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Config.Ⴍ(1779277477, 7, 24, 1))));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = Config.Ⴍ(1779276067, 11, 24, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Config.Ⴍ(1779276125, 6, 5, 7);
            this.Shown += new System.EventHandler(this.StartControl);
            this.ResumeLayout(false);
        }
    }
}
