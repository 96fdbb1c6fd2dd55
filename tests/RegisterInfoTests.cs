/*
 * Tests the registration window and the version check against the registry. One test runs with no
 * server, so the download fails. The other starts a Python stub on a free local port and makes it
 * the process-wide web proxy, so every request reaches it. Both tests finish by checking that no
 * licence value was written and that RegiEx reports the product as unregistered.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class RegisterInfoTests
    {
        [Fact]
        public void RegisterSendsNoEmptyKeyAndIsRefusedWithoutTheServer()
        {
            using (var form = new frmRegisterInfo())
            {
                form.Show();
                var key = Ui.Get<TextBox>(form, "txtSerialKey");

                // A key of spaces is caught by the trim check, so no request is sent.
                key.Text = "  ";
                Assert.Equal(new[] { Constants.msgRegEnterSerialKey }, Ui.Dialogs(() => Ui.Call(form, "btnRegister_Click")));

                key.Text = "ABCD-1234";
                Assert.Equal(new[] { Constants.msgRegConnectionError }, Ui.Dialogs(() => Ui.Call(form, "btnRegister_Click")));
                // A failed connection leaves the form open.
                Assert.True(form.Visible);
            }

            AssertNotRegistered();
        }

        [Fact]
        public void TheLicenceServerPassesTheVersionAndRefusesTheKey()
        {
            // Binding to port 0 makes the system pick a free port, which is then released for the
            // stub to listen on.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "licence-server.py");
            // Standard error is redirected so the request lines the stub writes there can be
            // checked at the end.
            var server = Process.Start(new ProcessStartInfo("python3", "\"" + stub + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
            // The default proxy applies to the whole process, so it is saved here and restored in
            // finally; otherwise later requests would still go to the killed stub.
            IWebProxy before = WebRequest.DefaultWebProxy;
            try
            {
                WaitForPort(port);
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);

                // The flag is seeded with "N" so that reading "Y" afterwards shows the version
                // check itself wrote it.
                Registry.CurrentUser.CreateSubKey(Constants.SolreNexRegKeyParentBeforeReg).SetValue(Constants.SolreNexRegKeyVersionAllowed, "N");
                Assert.True(Constants.ValidateCurrentVersionBeforeRegistration(Constants.VersionValidText));
                Assert.Equal("Y", Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParentBeforeReg).GetValue(Constants.SolreNexRegKeyVersionAllowed));

                using (var form = new frmRegisterInfo())
                {
                    form.Show();
                    Ui.Get<TextBox>(form, "txtSerialKey").Text = "ABCD-1234";
                    Assert.Equal(new[] { Constants.msgRegFAIL }, Ui.Dialogs(() => Ui.Call(form, "btnRegister_Click")));
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = before;
                // The stub is killed before its error stream is read; ReadToEnd returns only when
                // that stream closes.
                server.Kill();
            }

            // The recorded request path includes the serial key that was typed.
            Assert.Contains("SolreNexvalidate.asp?key=ABCD-1234", server.StandardError.ReadToEnd());
            AssertNotRegistered();
        }

        /// <summary>
        /// Tries to connect every 100 ms and rethrows on the 51st failure, which is about 5 seconds
        /// of waiting.
        /// </summary>
        static void WaitForPort(int port)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    if (attempt == 50)
                        throw;
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// The registry key may not exist at all, so a missing key counts as not registered.
        /// </summary>
        static void AssertNotRegistered()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParent);
            Assert.Null(rk == null ? null : rk.GetValue(Constants.SolreNexRegKey));
            Assert.False(new RegiEx().IsLicenseRegistered());
        }
    }
}
