using Microsoft.Win32;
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

                key.Text = "  ";
                Assert.Equal(new[] { Constants.msgRegEnterSerialKey }, Ui.Dialogs(() => Ui.Call(form, "btnRegister_Click")));

                key.Text = "ABCD-1234";
                Assert.Equal(new[] { Constants.msgRegConnectionError }, Ui.Dialogs(() => Ui.Call(form, "btnRegister_Click")));
                Assert.True(form.Visible);
            }

            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParent);
            Assert.Null(rk == null ? null : rk.GetValue(Constants.SolreNexRegKey));
            Assert.False(new RegiEx().IsLicenseRegistered());
        }
    }
}
