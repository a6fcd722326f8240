using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelveTra;

namespace UnitTests
{
    [TestClass]
    public class AuthorizationTests
    {
        static List<string> SignIn(string login, string password)
        {
            var form = new Authorization();
            form.Show();
            form.Controls.Find("textLogin", true)[0].Text = login;
            form.Controls.Find("textPassword", true)[0].Text = password;
            return Dialogs.Click(form, "button_enter");
        }

        [TestMethod]
        public void SeededUser_SignsIn_KeepsLoginAndOpensMainMenu()
        {
            Authorization.login = null;
            CollectionAssert.AreEqual(new[] { "MainMenu" }, SignIn("admin", "Admin1!"));
            Assert.AreEqual("admin", Authorization.login);
        }
    }
}
