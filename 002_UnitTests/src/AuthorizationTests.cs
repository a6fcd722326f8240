/*
 * Checks the paths from sign-in to each form by clicking buttons through Dialogs.Click and
 * comparing the list it returns. That list holds message texts and form class names in the order
 * they appeared. It also checks that Shifr decodes what it encodes. The tests depend on seeded
 * rows: the admin user, and list rows that can be selected for editing.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelveTra;

namespace UnitTests
{
    /// <summary>
    /// Sign-in, the main menu and the personal area: the ways from the start to every job.
    /// </summary>
    [TestClass]
    public class AuthorizationTests
    {
        /// <summary>
        /// The form is shown before the fields are filled, so that its controls exist. The result
        /// is whatever the enter button led to: a message text or the name of the next form.
        /// </summary>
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
            // The static login is cleared first, so the assertion below proves that this sign-in
            // set it.
            Authorization.login = null;
            CollectionAssert.AreEqual(new[] { "MainMenu" }, SignIn("admin", "Admin1!"));
            Assert.AreEqual("admin", Authorization.login);
        }

        [TestMethod]
        public void WrongPassword_IsRefused_AndNoOneIsSignedIn()
        {
            Authorization.login = null;
            // This password differs from the seeded one only in the case of its first letter. A
            // refused sign-in must leave Authorization.login null.
            CollectionAssert.AreEqual(new[] { "Неверный логин или пароль" }, SignIn("admin", "admin1!"));
            Assert.IsNull(Authorization.login);
        }

        [TestMethod]
        public void MainMenu_AndPersonalArea_OpenTheirForms()
        {
            // The signed-in login is set directly, just as a successful sign-in would leave it.
            Authorization.login = "admin";
            var menu = new MainMenu();
            menu.Show();
            // One menu instance serves every click, because Dialogs.Click shows the form again
            // after the previous click hid it.
            CollectionAssert.AreEqual(new[] { "Client" }, Dialogs.Click(menu, "buttonClient"));
            CollectionAssert.AreEqual(new[] { "Work" }, Dialogs.Click(menu, "buttonWork"));
            CollectionAssert.AreEqual(new[] { "Employee" }, Dialogs.Click(menu, "buttonEmployee"));
            CollectionAssert.AreEqual(new[] { "Salary" }, Dialogs.Click(menu, "buttonSalary"));
            CollectionAssert.AreEqual(new[] { "PersonalArea" }, Dialogs.Click(menu, "buttonPersonalArea"));
            var area = new PersonalArea();
            area.Show();
            CollectionAssert.AreEqual(new[] { "PassportData" }, Dialogs.Click(area, "buttonPassportData"));
            CollectionAssert.AreEqual(new[] { "PasswordChange" }, Dialogs.Click(area, "buttonPasswordChange"));
            CollectionAssert.AreEqual(new[] { "MainMenu" }, Dialogs.Click(area, "button_back"));
        }

        /// <summary>
        /// The edit buttons use the grid's current row, so each list must load at least one row for
        /// these clicks to open an edit form.
        /// </summary>
        [TestMethod]
        public void Lists_OpenTheEditFormOfTheSelectedRow()
        {
            var clients = new Client();
            clients.Show();
            CollectionAssert.AreEqual(new[] { "ClientUpd" }, Dialogs.Click(clients, "button_upd"));
            var works = new Work();
            works.Show();
            CollectionAssert.AreEqual(new[] { "WorkAdd" }, Dialogs.Click(works, "button_add"));
            CollectionAssert.AreEqual(new[] { "WorkUpd" }, Dialogs.Click(works, "button_upd"));
            var employees = new Employee();
            employees.Show();
            CollectionAssert.AreEqual(new[] { "EmployeeUpd" }, Dialogs.Click(employees, "button_upd"));
        }

        [TestMethod]
        public void Shifr_DecodesWhatItCodes()
        {
            // Shifr works on static fields: phraze is the input, ShifrCode fills codePhraze, and
            // ShifrDecode fills decoding.
            Shifr.phraze = "Пароль1!";
            var shifr = new Shifr();
            shifr.ShifrCode();
            shifr.ShifrDecode();
            Assert.AreEqual("Пароль1!", new string(Shifr.decoding));
            // The coded characters must differ from the plain text, so that a simple copy would
            // not pass the round trip.
            CollectionAssert.AreNotEqual("Пароль1!".ToCharArray(), Shifr.codePhraze);
        }
    }
}
