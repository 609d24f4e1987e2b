/*
 * Shows a sign-in page in a WinForms WebBrowser on its own Form and runs a message loop until the
 * page navigates to a URL carrying either an authorization code or an error. doShow blocks inside
 * Application.Run. The Navigated handler copies the code into sAuthorizationCode, ends the loop
 * and closes this WPF Window, whose Closed event tells the caller that sign-in is over. Closing
 * the form by hand also closes the Window and leaves the code empty.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Web.Script.Serialization;

using Forms = System.Windows.Forms;

namespace ODispatch
{
    public class BrowserWindow : System.Windows.Window
    {
        #region Member Variables and Constants
        private static string        scope           = "wl.basic wl.offline_access wl.skydrive_update";
        private static string        client_id       = "YOUR_CLIENT_ID";
        /// <summary>
        /// Asks for an authorization code with the desktop redirect page, so the code comes back in
        /// the query string of a URL that the Navigated handler can inspect.
        /// </summary>
        private static Uri           signInUrl       = new Uri(String.Format("{2}oauth20_authorize.srf?client_id={0}&redirect_uri={2}oauth20_desktop.srf&response_type=code&scope={1}", client_id, scope, Program.signInBase));

        /// <summary>
        /// Stays empty unless a navigated URL contained "code=", and the caller reads empty as a
        /// cancelled sign-in.
        /// </summary>
        public  string      sAuthorizationCode;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the BrowserWindow class.
        /// </summary>
        public BrowserWindow()
        {
            this.sAuthorizationCode = "";
        }
        #endregion

        public void doShow()
        {
            var web = new System.Windows.Forms.WebBrowser();

  			web.Dock = System.Windows.Forms.DockStyle.Fill;
            web.Name = "webBrowser";
            web.ScrollBarsEnabled = true;
			web.TabIndex = 0;
			web.Url = signInUrl;
            web.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);


            System.Windows.Forms.Form window = new System.Windows.Forms.Form();
            window.WindowState = System.Windows.Forms.FormWindowState.Normal;
            window.Height = 520;
            window.Width = 400;
			window.Controls.Add(web);
			window.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.webBrowser_FormClosed);
			window.Text = "Sign In";
			window.Name = "Browser";

			// Blocks until Application.Exit is called by the navigation handler or the form is
			// closed.
			System.Windows.Forms.Application.Run(window);
        }


        private void webBrowser_Navigated(System.Object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
            if (e.Url.AbsoluteUri.Contains("code="))
            {
                // Keeps the text after the first "code=" up to the next parameter, so
                // "?code=M1&lc=9" yields "M1".
                sAuthorizationCode = System.Text.RegularExpressions.Regex.Split(e.Url.AbsoluteUri, "code=")[1].Split('&')[0];

				//User hit the Agree button, hide this browser
                System.Windows.Forms.Application.Exit();

                // Raises Closed, which the caller waits on before it reads sAuthorizationCode.
                Close();
                return;
            }
			if(e.Url.AbsoluteUri.Contains("error="))
			{
				//User hit the (Don't) Agree button, hide this browser
                System.Windows.Forms.Application.Exit();
                Close();
            }
        }


        /// <summary>
        /// A manual close also ends the Window, with no code captured.
        /// </summary>
        private void webBrowser_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Close();
        }
    };
}
