/*
 * Drives the client, employee, salary, passport and password forms against the database, then
 * reads the stored rows back to check them. Connect opens one connection before each test and
 * Disconnect closes it afterwards; Read and AddEmployee run their SQL on that connection. Forms
 * are filled through controls found by name. Dialogs.Click then presses a button and returns the
 * messages and forms that followed, which each test compares with the expected sequence. Static
 * fields such as Authorization.login and Shifr.phraze are set before the form that reads them is
 * created.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelveTra;

namespace UnitTests
{
    /// <summary>
    /// Clients, employees, their pay, passports and passwords. Each test that changes an employee
    /// makes that employee first.
    /// </summary>
    [TestClass]
    public class PeopleTests
    {
        /// <summary>
        /// A fresh DataBase is created for each test, so no connection is shared between tests.
        /// </summary>
        DataBase dataBase;

        [TestInitialize]
        public void Connect()
        {
            dataBase = new DataBase();
            dataBase.openConnection();
        }

        [TestCleanup]
        public void Disconnect()
        {
            dataBase.closeConnection();
        }

        object Read(string sql, object value)
        {
            var command = new SqlCommand(sql, dataBase.GetConnection());
            command.Parameters.AddWithValue("@value", value);
            return command.ExecuteScalar();
        }

        /// <summary>The password as the program stores it: Shifr's codes, each after a space.</summary>
        static string Coded(string password)
        {
            // Shifr takes its input from a static field, so this overwrites any phrase set
            // earlier.
            Shifr.phraze = password;
            new Shifr().ShifrCode();
            // Each code gets a leading space, so codes 5 and 7 would give " 5 7", with no
            // separator at the end.
            return string.Concat(Array.ConvertAll(Shifr.codePhraze, code => " " + code));
        }

        /// <summary>
        /// The insert and the select run as one batch. The new id is found again by login, so the
        /// login given must not already be taken. The password is stored in the coded form that
        /// Coded produces.
        /// </summary>
        int AddEmployee(string surname, string login, string password)
        {
            var command = new SqlCommand(
                "INSERT INTO Employee (surname, name, patronymic, id_pol, date_of_birth, phone, login, password, role) " +
                "VALUES (@surname, N'Тест', N'Тестович', 1, @birth, N'', @login, @password, N'Сотрудник'); " +
                "SELECT id_employee FROM Employee WHERE login = @login", dataBase.GetConnection());
            command.Parameters.AddWithValue("@surname", surname);
            command.Parameters.AddWithValue("@birth", new DateTime(1990, 2, 1));
            command.Parameters.AddWithValue("@login", login);
            command.Parameters.AddWithValue("@password", Coded(password));
            return (int)command.ExecuteScalar();
        }

        static ClientUpd EditClient3()
        {
            // The surname is not among these arguments, yet the test reads "Козлов" from the form,
            // so the form loads the remaining fields of client 3 itself. The last argument is an
            // empty string.
            var form = new ClientUpd("3", "АО Вектор", "г. Пермь, ул. Куйбышева, 48", "+7(950) 444-5566", "");
            form.Show();
            return form;
        }

        [TestMethod]
        public void ClientUpd_SavesEditedClient()
        {
            ClientUpd form = EditClient3();
            Assert.AreEqual("Козлов", form.Controls.Find("textSurname", true)[0].Text);
            form.Controls.Find("textAddress", true)[0].Text = "г. Пермь, ул. Новая, 3";
            form.Controls.Find("textPol", true)[0].Text = "Женский";

            // A successful save shows one message and then reopens the client list.
            CollectionAssert.AreEqual(new[] { "Запись успешно изменена", "Client" }, Dialogs.Click(form, "button_save"));

            Assert.AreEqual("г. Пермь, ул. Новая, 3", Read("SELECT address FROM Client WHERE id_client = @value", 3));
            Assert.AreEqual("Женский", Read("SELECT P.pol FROM Client C inner join Pol P ON C.id_pol = P.id_pol WHERE C.id_client = @value", 3));
            // With the empty last constructor argument, the client's contract is expected to be
            // NULL in the database.
            Assert.AreEqual(DBNull.Value, Read("SELECT id_contract FROM Client WHERE id_client = @value", 3));
            // The name of the saved client is kept in ClientUpd.upd_client for the rest of the
            // session.
            CollectionAssert.Contains(ClientUpd.upd_client, "АО Вектор");
        }

        [TestMethod]
        public void ClientUpd_EmptyName_ChangesNothing()
        {
            ClientUpd form = EditClient3();
            // Text made only of spaces counts as an empty name. The comment is changed as well, so
            // the check below would show it if anything had been saved.
            form.Controls.Find("textNameOrganization", true)[0].Text = "  ";
            form.Controls.Find("textComment", true)[0].Text = "не сохранится";

            CollectionAssert.AreEqual(new[] { "Поле наименование не может быть пустым" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual("АО Вектор", Read("SELECT name_organization FROM Client WHERE id_client = @value", 3));
        }

        [TestMethod]
        public void EmployeeUpd_SavesEditedEmployee()
        {
            int id = AddEmployee("Правкин", "pravkin", "Pravkin1!");
            // The birth date reaches the form as DateTime.ToString text in the current culture.
            var form = new EmployeeUpd(id.ToString(), "Правкин", "Тест", "Тестович", "Мужской", new DateTime(1990, 2, 1).ToString(), "", "pravkin", "Сотрудник");
            form.Show();
            form.Controls.Find("textPol", true)[0].Text = "Женский";
            ((DateTimePicker)form.Controls.Find("textDate_of_birth", true)[0]).Value = new DateTime(1991, 3, 4);
            form.Controls.Find("textRole", true)[0].Text = "Администратор";

            CollectionAssert.AreEqual(new[] { "Запись успешно изменена", "Employee" }, Dialogs.Click(form, "button_save"));

            Assert.AreEqual("Администратор", Read("SELECT role FROM Employee WHERE id_employee = @value", id));
            // Choosing the other sex in the form is expected to store the id_pol value 2.
            Assert.AreEqual(2, Read("SELECT id_pol FROM Employee WHERE id_employee = @value", id));
            Assert.AreEqual(new DateTime(1991, 3, 4), Read("SELECT date_of_birth FROM Employee WHERE id_employee = @value", id));
            // The same form is clicked again; Dialogs.Click shows it once more, and the password
            // button opens the admin's password form.
            CollectionAssert.AreEqual(new[] { "PasswordChange_Admin" }, Dialogs.Click(form, "buttonPassword"));
        }

        [TestMethod]
        public void EmployeeUpd_EmptySurname_ChangesNothing()
        {
            int id = AddEmployee("Пустов", "pustov", "Pustov1!");
            var form = new EmployeeUpd(id.ToString(), "Пустов", "Тест", "Тестович", "Мужской", new DateTime(1990, 2, 1).ToString(), "", "pustov", "Сотрудник");
            form.Show();
            // The surname is cleared while the role is changed, so the unchanged role below proves
            // that nothing was written.
            form.Controls.Find("textSurname", true)[0].Text = "";
            form.Controls.Find("textRole", true)[0].Text = "Администратор";

            CollectionAssert.AreEqual(new[] { "Поле фамилия не может быть пустым" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual("Сотрудник", Read("SELECT role FROM Employee WHERE id_employee = @value", id));
        }

        [TestMethod]
        public void Salary_PaysTheHoursOfWorksEndedInsideThePeriod_ItsFirstAndLastDayIncluded()
        {
            // Four works end on 29 February, 1 March, 20 March and 31 March 2020, with
            // complexities 1, 2, 3.5 and 8. The period covers 1 to 31 March.
            int id = AddEmployee("Зарплатов", "zarplatov", "Zarplatov1!");
            var command = new SqlCommand(
                "INSERT INTO Work (id_condition, id_employee, data_start, data_end, duration, complexity, id_client, id_type_work, price, summa, сomments, personalDiscount) VALUES " +
                "(3, @id, @before, @before, 1, 1, 1, 3, 100, 0, N'', 0), (3, @id, @before, @start, 1, 2, 1, 3, 100, 0, N'', 0), " +
                "(3, @id, @before, @inside, 1, 3.5, 1, 3, 100, 0, N'', 0), (3, @id, @before, @end, 1, 8, 1, 3, 100, 0, N'', 0)", dataBase.GetConnection());
            command.Parameters.AddWithValue("@id", id);
            command.Parameters.AddWithValue("@before", new DateTime(2020, 2, 29));
            command.Parameters.AddWithValue("@start", new DateTime(2020, 3, 1));
            command.Parameters.AddWithValue("@inside", new DateTime(2020, 3, 20));
            command.Parameters.AddWithValue("@end", new DateTime(2020, 3, 31));
            command.ExecuteNonQuery();

            var form = new Salary();
            form.Show();
            ((DateTimePicker)form.Controls.Find("textData_start", true)[0]).Value = new DateTime(2020, 3, 1);
            ((DateTimePicker)form.Controls.Find("textDate_end", true)[0]).Value = new DateTime(2020, 3, 31);
            form.Controls.Find("textEmployee", true)[0].Text = "Зарплатов";

            // The result is shown in a label, so no message and no form are expected.
            CollectionAssert.AreEqual(new string[0], Dialogs.Click(form, "buttonSalary"));
            // Only the last three works fall inside the period: 2 + 3.5 + 8 = 13.5, and 4725 is
            // 13.5 × 350. The work that ends the day before the period is left out.
            StringAssert.EndsWith(form.Controls.Find("labelResult", true)[0].Text, "заработал 4725 рублей");
        }

        [TestMethod]
        public void Salary_EmployeeNotFromTheList_IsSaidAsSuch()
        {
            var form = new Salary();
            form.Show();
            // The typed surname is not one of the list's entries, so the calculation is refused.
            form.Controls.Find("textEmployee", true)[0].Text = "Никтов";
            CollectionAssert.AreEqual(new[] { "Поле сотрудник должно быть выбрано из списка" }, Dialogs.Click(form, "buttonSalary"));
        }

        [TestMethod]
        public void PassportData_ShowsAndSavesOwnPassport()
        {
            // The seeded user ivanov owns passport 2. The form loads it for the signed-in login.
            Authorization.login = "ivanov";
            var form = new PassportData();
            form.Show();
            Assert.AreEqual("5702", form.Controls.Find("textSeries", true)[0].Text);
            Assert.AreEqual(new DateTime(2018, 3, 21), ((DateTimePicker)form.Controls.Find("textDateIssued", true)[0]).Value.Date);
            form.Controls.Find("textNomer", true)[0].Text = "111222";
            ((DateTimePicker)form.Controls.Find("textDateIssued", true)[0]).Value = new DateTime(2019, 5, 6);

            // Saving first asks for confirmation, which Dialogs.Click answers Yes, then reports
            // success.
            CollectionAssert.AreEqual(new[] { "Вы точно хотите изменить личные данные?", "Личные данные изменены" }, Dialogs.Click(form, "button_save"));

            Assert.AreEqual("111222", Read("SELECT number FROM PassportData WHERE id_passport = @value", 2));
            Assert.AreEqual(new DateTime(2019, 5, 6), Read("SELECT date_issued FROM PassportData WHERE id_passport = @value", 2));
            // Passport 1 must keep its number, so the save touched only the user's own row.
            Assert.AreEqual("123456", Read("SELECT number FROM PassportData WHERE id_passport = @value", 1));
        }

        [TestMethod]
        public void PassportData_SeriesOfThreeDigits_ChangesNothing()
        {
            Authorization.login = "admin";
            var form = new PassportData();
            form.Show();
            form.Controls.Find("textSeries", true)[0].Text = "570";
            CollectionAssert.AreEqual(new[] { "Поле серия паспорта должно иметь 4 цифры" }, Dialogs.Click(form, "button_save"));
            // A three-digit series is refused and the stored series keeps its seeded value.
            Assert.AreEqual("5701", Read("SELECT series FROM PassportData WHERE id_passport = @value", 1));
        }

        [TestMethod]
        public void PassportData_IsADuplicate_OnlyWithAnotherPassportsSeriesAndNumber()
        {
            int id = AddEmployee("Паспортов", "pasportov", "Pasportov1!");
            // Read is used here only to run the batch; its final statement is an UPDATE, so no
            // value comes back. min() picks a single passport in case the number 100001 already
            // occurs more than once.
            Read("INSERT INTO PassportData (series, number, who_issued, date_issued, registration) VALUES " +
                "(N'6001', N'100001', N'ОУФМС', '2020-01-01', N'г. Пермь'), (N'6001', N'200002', N'ОУФМС', '2020-01-01', N'г. Пермь'); " +
                "UPDATE Employee SET id_passport = (SELECT min(id_passport) FROM PassportData WHERE number = N'100001') WHERE id_employee = @value", id);
            Authorization.login = "pasportov";
            var form = new PassportData();
            form.Show();
            form.Controls.Find("textNomer", true)[0].Text = "200002";
            // Series 6001 with number 200002 matches the second inserted passport, which belongs
            // to no one, and the save is refused.
            CollectionAssert.AreEqual(new[] { "Пользователь с такими паспортными данными уже зарегистрирован в системе" }, Dialogs.Click(form, "button_save"));

            form.Controls.Find("textSeries", true)[0].Text = "5701";
            // With series 5701 the pair no longer matches that passport, so the save goes through.
            CollectionAssert.AreEqual(new[] { "Вы точно хотите изменить личные данные?", "Личные данные изменены" }, Dialogs.Click(form, "button_save"));
            // Saving the same data a second time must not count the user's own passport as a
            // duplicate.
            CollectionAssert.AreEqual(new[] { "Вы точно хотите изменить личные данные?", "Личные данные изменены" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual("5701", Read("SELECT P.series FROM PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.id_employee = @value", id));
        }

        /// <summary>
        /// The three fields are the old password, the new password and its repeat. The login is set
        /// first because the form checks the old password for that login.
        /// </summary>
        static PasswordChange ChangeOwnPassword(string login, string old, string password, string again)
        {
            Authorization.login = login;
            var form = new PasswordChange();
            form.Show();
            form.Controls.Find("text_password1", true)[0].Text = old;
            form.Controls.Find("text_password2", true)[0].Text = password;
            form.Controls.Find("text_password3", true)[0].Text = again;
            return form;
        }

        [TestMethod]
        public void PasswordChange_StoresTheNewPassword_CodedAsSignInReadsIt()
        {
            AddEmployee("Паролев", "parolev", "Parolev1!");
            PasswordChange form = ChangeOwnPassword("parolev", "Parolev1!", "Novyi2!", "Novyi2!");

            // After confirmation and success, the form returns to the personal area.
            CollectionAssert.AreEqual(new[] { "Вы точно хотите изменить пароль?", "Пароль успешно изменён", "PersonalArea" }, Dialogs.Click(form, "button_save"));

            Assert.AreEqual(Coded("Novyi2!"), Read("SELECT password FROM Employee WHERE login = @value", "parolev"));
            var signIn = new Authorization();
            signIn.Show();
            signIn.Controls.Find("textLogin", true)[0].Text = "parolev";
            signIn.Controls.Find("textPassword", true)[0].Text = "Novyi2!";
            // Signing in with the new password must open the main menu, which shows that the
            // stored coding matches what sign-in checks.
            CollectionAssert.AreEqual(new[] { "MainMenu" }, Dialogs.Click(signIn, "button_enter"));
        }

        [TestMethod]
        public void PasswordChange_WrongOldPassword_ChangesNothing()
        {
            AddEmployee("Забывов", "zabyvov", "Zabyvov1!");
            PasswordChange form = ChangeOwnPassword("zabyvov", "Zabyvov2!", "Novyi2!", "Novyi2!");
            // A wrong old password is refused, and the stored password stays the coded original.
            CollectionAssert.AreEqual(new[] { "Старый пароль не верный" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual(Coded("Zabyvov1!"), Read("SELECT password FROM Employee WHERE login = @value", "zabyvov"));
        }

        static PasswordChange_Admin ChangeEmployeePassword(int id, string login, string password, string again)
        {
            Authorization.login = "admin";
            var form = new PasswordChange_Admin(id.ToString(), "Тестов", "Тест", "Тестович", "Мужской", new DateTime(1990, 2, 1).ToString(), "", login, "Сотрудник");
            form.Show();
            // The first field takes the admin's own current password, not the employee's.
            form.Controls.Find("text_password1", true)[0].Text = "Admin1!";
            form.Controls.Find("text_password2", true)[0].Text = password;
            form.Controls.Find("text_password3", true)[0].Text = again;
            return form;
        }

        [TestMethod]
        public void PasswordChange_Admin_SetsTheEmployeesPassword()
        {
            int id = AddEmployee("Сменов", "smenov", "Smenov1!");
            PasswordChange_Admin form = ChangeEmployeePassword(id, "smenov", "Smenov2!", "Smenov2!");

            CollectionAssert.AreEqual(new[] { "Вы точно хотите изменить пароль?", "Пароль успешно изменён", "EmployeeUpd" }, Dialogs.Click(form, "button_save"));

            Assert.AreEqual(Coded("Smenov2!"), Read("SELECT password FROM Employee WHERE login = @value", "smenov"));
            // The admin's own stored password must stay unchanged after setting another employee's
            // password.
            Assert.AreEqual(Coded("Admin1!"), Read("SELECT password FROM Employee WHERE login = @value", "admin"));
        }

        [TestMethod]
        public void PasswordChange_Admin_PasswordsThatDiffer_ChangeNothing()
        {
            int id = AddEmployee("Разнов", "raznov", "Raznov1!");
            PasswordChange_Admin form = ChangeEmployeePassword(id, "raznov", "Raznov2!", "Raznov3!");
            // Differing new passwords are refused before any confirmation is asked for.
            CollectionAssert.AreEqual(new[] { "Пароли не совпадают!!!" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual(Coded("Raznov1!"), Read("SELECT password FROM Employee WHERE login = @value", "raznov"));
        }
    }
}
