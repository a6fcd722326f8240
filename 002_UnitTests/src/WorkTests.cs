/*
 * Drives the WorkAdd and WorkUpd forms as a user would, filling their boxes by control name and
 * clicking their buttons, and checks both the messages raised and the rows written to the
 * database. Each test opens its own DataBase connection in Connect and closes it in Disconnect,
 * and every SQL helper runs on that connection, so the helpers work only inside a test. Rows are
 * never deleted and the database lives for the whole run, so each test seeds a client whose name
 * no other test uses and filters its queries by that name. Work dates are set relative to
 * DateTime.Today.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelveTra;

namespace UnitTests
{
    /// <summary>
    /// Adding and editing work orders: the sum, the discounts and the contract's hour limit. Each
    /// test makes its own client with its own contract, and its own work rows.
    /// </summary>
    [TestClass]
    public class WorkTests
    {
        /// <summary>
        /// Opened anew for each test; every helper and query below takes its connection from it.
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

        /// <summary>
        /// Seeds a contract named like the client, then a client tied to it. The second INSERT
        /// finds the contract by that name, so a name used twice would match more than one contract
        /// row and add the client more than once.
        /// </summary>
        void AddClient(string name, double percent, double hours)
        {
            var command = new SqlCommand(
                "INSERT INTO Contract (contract, [percent], count_hours) VALUES (@name, @percent, @hours); " +
                "INSERT INTO Client (name_organization, address, surname, name, patronymic, id_pol, id_contract) " +
                "SELECT @name, N'г. Пермь', N'Тестов', N'Тест', N'Тестович', 1, id_contract FROM Contract WHERE contract = @name", dataBase.GetConnection());
            command.Parameters.AddWithValue("@name", name);
            command.Parameters.AddWithValue("@percent", percent);
            command.Parameters.AddWithValue("@hours", hours);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one work row for the named client, with fixed condition, employee and type ids,
        /// price 100 and sum 0, started and ended on start, and returns its id. ExecuteScalar reads
        /// the first result set, which only the final SELECT produces; max(id_work) is the new
        /// row's id only as long as nothing else inserts in between. If no client has the name,
        /// nothing is inserted and the previous maximum comes back.
        /// </summary>
        int AddWork(string client, DateTime start, double complexity)
        {
            var command = new SqlCommand(
                "INSERT INTO Work (id_condition, id_employee, data_start, data_end, duration, complexity, id_client, id_type_work, price, summa, сomments, personalDiscount) " +
                "SELECT 1, 2, @start, @start, 1, @complexity, id_client, 3, 100, 0, N'', 0 FROM Client WHERE name_organization = @client; " +
                "SELECT max(id_work) FROM Work", dataBase.GetConnection());
            command.Parameters.AddWithValue("@client", client);
            command.Parameters.AddWithValue("@start", start);
            command.Parameters.AddWithValue("@complexity", complexity);
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// Counts the client's work rows, which shows whether a save added one.
        /// </summary>
        int WorkCount(string client)
        {
            var command = new SqlCommand("SELECT count(*) FROM Work W inner join Client C ON W.id_client = C.id_client WHERE C.name_organization = @client", dataBase.GetConnection());
            command.Parameters.AddWithValue("@client", client);
            return (int)command.ExecuteScalar();
        }

        /// <summary>
        /// Opens an add form and fills its boxes by control name; Find with true also searches
        /// nested controls, and a name not found fails on [0]. Complexity and price go in as text
        /// with a decimal comma, as a user would type them.
        /// </summary>
        static WorkAdd NewOrder(string client, string complexity, string price)
        {
            var form = new WorkAdd();
            // Shown before the boxes are filled, so that the form's Load event has already run and
            // cannot overwrite them.
            form.Show();
            form.Controls.Find("textEmployee", true)[0].Text = "Иванов";
            form.Controls.Find("textcondition", true)[0].Text = "Новая";
            form.Controls.Find("textType_work", true)[0].Text = "Настройка сети";
            form.Controls.Find("textClient", true)[0].Text = client;
            form.Controls.Find("textComplexity", true)[0].Text = complexity;
            form.Controls.Find("textPrice", true)[0].Text = price;
            return form;
        }

        [TestMethod]
        public void WorkAdd_SavesOrder_WithContractAndPersonalDiscountTakenOffTheSum()
        {
            AddClient("ООО Добавление", 10, 100);
            WorkAdd form = NewOrder("ООО Добавление", "2,5", "1000");
            form.Controls.Find("textPersonalDiscount", true)[0].Text = "5";
            // The discount button must raise no message and leave the sum as complexity times
            // price: 2.5 × 1000 = 2500.
            CollectionAssert.AreEqual(new string[0], Dialogs.Click(form, "buttonPersonalDiscount"));
            Assert.AreEqual("2500", form.Controls.Find("textSumma", true)[0].Text);

            CollectionAssert.AreEqual(new[] { "Запись успешно добавлена в таблицу", "Work" }, Dialogs.Click(form, "button_save"));

            var command = new SqlCommand("SELECT W.complexity, W.price, W.summa, W.personalDiscount, E.surname, W.id_order_upplier FROM Work W " +
                "inner join Client C ON W.id_client = C.id_client inner join Employee E ON W.id_employee = E.id_employee WHERE C.name_organization = @client", dataBase.GetConnection());
            command.Parameters.AddWithValue("@client", "ООО Добавление");
            using (SqlDataReader row = command.ExecuteReader())
            {
                Assert.IsTrue(row.Read());
                Assert.AreEqual(2.5, row.GetDouble(0));
                Assert.AreEqual(1000.0, row.GetDouble(1));
                // Both discounts come off the 2500 added together, not one after the other: 2500 ×
                // (1 − 0.10 − 0.05) = 2125, where compounding would give 2137.5.
                Assert.AreEqual(2125.0, row.GetDouble(2));
                Assert.AreEqual(5.0, row.GetDouble(3));
                Assert.AreEqual("Иванов", row.GetString(4));
                // No goods are stored for a network setup order.
                Assert.IsTrue(row.IsDBNull(5));
                Assert.IsFalse(row.Read());
            }
            CollectionAssert.Contains(WorkAdd.add_work, "ООО Добавление");
        }

        [TestMethod]
        public void WorkAdd_HourLimit_CountsOnlyThisMonthsWorks_AndAllowsTheRemainder()
        {
            // Contract limit 10 hours. Of the three seeded works only the one dated this month
            // counts; the one a month back and the one a year back, in this same month, show that
            // month and year both take part.
            AddClient("ООО Часы", 0, 10);
            AddWork("ООО Часы", DateTime.Today, 4);
            AddWork("ООО Часы", DateTime.Today.AddMonths(-1), 8);
            AddWork("ООО Часы", DateTime.Today.AddYears(-1), 8);

            WorkAdd form = NewOrder("ООО Часы", "6,5", "100");
            // 4 counted hours + 6.5 = 10.5 exceeds 10, so nothing is saved and the count stays at
            // the three seeded rows.
            CollectionAssert.AreEqual(new[] { "Трудоёмкость больше чем указано в договоре" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual(3, WorkCount("ООО Часы"));

            // 4 + 6 = 10 equals the limit, which is allowed; saving the same form again adds the
            // fourth row.
            form.Controls.Find("textComplexity", true)[0].Text = "6";
            CollectionAssert.AreEqual(new[] { "Запись успешно добавлена в таблицу", "Work" }, Dialogs.Click(form, "button_save"));
            Assert.AreEqual(4, WorkCount("ООО Часы"));
        }

        [TestMethod]
        public void WorkAdd_PersonalDiscountAboveWhatTheContractLeaves_IsRefused()
        {
            AddClient("ООО Скидка", 10, 100);
            WorkAdd form = NewOrder("ООО Скидка", "1", "1000");
            // The contract's 10% leaves 90%, and 95 is more, so the discount is refused.
            form.Controls.Find("textPersonalDiscount", true)[0].Text = "95";
            CollectionAssert.AreEqual(new[] { "Скидка не может быть больше 100%" }, Dialogs.Click(form, "buttonPersonalDiscount"));
            // Only the contract discount is applied: 1 × 1000 × (1 − 0.10) = 900.
            Assert.AreEqual("900", form.Controls.Find("textSummaDiscount", true)[0].Text);
        }

        [TestMethod]
        public void WorkAdd_NumberBoxes_TakeACommaOnlyAfterADigitAndOnce()
        {
            var form = new WorkAdd();
            form.Show();
            var price = (TextBox)form.Controls.Find("textPrice", true)[0];
            // In an empty box a comma with no digit before it is refused.
            price.Text = "";
            Assert.IsTrue(KeyPress(price, ','));
            price.Text = "5";
            // The caret is put at the end, as typing would leave it: after "5" a comma is taken,
            // after "5," a second one is refused.
            price.SelectionStart = 1;
            Assert.IsFalse(KeyPress(price, ','));
            price.Text = "5,";
            price.SelectionStart = 2;
            Assert.IsTrue(KeyPress(price, ','));
        }

        /// <summary>A key typed into a box, as its KeyPress handlers see it: true where they refuse it.</summary>
        static bool KeyPress(TextBox box, char key)
        {
            var press = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is reached through reflection; it raises KeyPress to
            // every handler the form attached, and Handled set by one of them means the key is
            // dropped.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { press });
            return press.Handled;
        }

        [TestMethod]
        public void WorkAdd_OffersGoods_OnlyForEquipmentInstallation()
        {
            var form = new WorkAdd();
            form.Show();
            Control goods = form.Controls.Find("textOrder_upplier", true)[0];
            // Setting the type's text alone must show or hide the goods box; no item is picked
            // from a list.
            form.Controls.Find("textType_work", true)[0].Text = "Установка оборудования";
            Assert.IsTrue(goods.Visible);
            CollectionAssert.DoesNotContain(((ComboBox)goods).Items, "Камера видеонаблюдения");
            form.Controls.Find("textType_work", true)[0].Text = "Консультация";
            Assert.IsFalse(goods.Visible);
        }

        [TestMethod]
        public void WorkUpd_SavesEditedOrder_NotCountingItsOwnHoursAgainstTheContract()
        {
            // Limit 3 hours, discount 20%. The work being edited already holds 2 of them; counted
            // again, 2 + 3 = 5 would exceed 3, so the save passes only when the edited row is left
            // out of the total.
            AddClient("ООО Изменение", 20, 3);
            int id = AddWork("ООО Изменение", DateTime.Today, 2);
            var form = new WorkUpd(id.ToString(), "Новая", "Иванов", DateTime.Today.ToString(), "ООО Изменение", "Консультация");
            form.Show();
            form.Controls.Find("textcondition", true)[0].Text = "Выполнена";
            form.Controls.Find("textComplexity", true)[0].Text = "3";

            CollectionAssert.AreEqual(new[] { "Запись успешно изменена", "Work" }, Dialogs.Click(form, "button_save"));

            var command = new SqlCommand("SELECT C.condition, W.complexity, W.summa FROM Work W inner join Condition C ON W.id_condition = C.id_condition WHERE W.id_work = @id", dataBase.GetConnection());
            command.Parameters.AddWithValue("@id", id);
            using (SqlDataReader row = command.ExecuteReader())
            {
                Assert.IsTrue(row.Read());
                Assert.AreEqual("Выполнена", row.GetString(0));
                Assert.AreEqual(3.0, row.GetDouble(1));
                // 3 hours × the price 100 set by AddWork = 300, less 20% = 240.
                Assert.AreEqual(240.0, row.GetDouble(2));
            }
            CollectionAssert.Contains(WorkUpd.upd_work, "ООО Изменение");
        }

        [TestMethod]
        public void WorkUpd_HourLimit_CountsTheWorksOfTheEditedWorksMonthAndYear()
        {
            // Limit 10. The edited work lies in last month; the 8-hour works lie in this month and
            // in last month a year earlier. Counting this month gives 8 + 6 = 14, and counting the
            // month without the year gives the same, both over 10; only the edited work's own
            // month and year, without the work itself, leave 6.
            AddClient("ООО Прошлый месяц", 0, 10);
            DateTime lastMonth = DateTime.Today.AddMonths(-1);
            int id = AddWork("ООО Прошлый месяц", lastMonth, 2);
            AddWork("ООО Прошлый месяц", DateTime.Today, 8);
            AddWork("ООО Прошлый месяц", lastMonth.AddYears(-1), 8);
            var form = new WorkUpd(id.ToString(), "Новая", "Иванов", lastMonth.ToString(), "ООО Прошлый месяц", "Консультация");
            form.Show();
            form.Controls.Find("textComplexity", true)[0].Text = "6";

            CollectionAssert.AreEqual(new[] { "Запись успешно изменена", "Work" }, Dialogs.Click(form, "button_save"));
        }

        [TestMethod]
        public void WorkUpd_OpensEquipmentInstallationSavedWithoutGoods()
        {
            AddClient("ООО Без товара", 0, 100);
            int id = AddWork("ООО Без товара", DateTime.Today, 2);
            // Type id 1 is written straight into the table, leaving the work without goods, and
            // the form is then opened with the type name "Установка оборудования".
            var command = new SqlCommand("UPDATE Work SET id_type_work = 1 WHERE id_work = @id", dataBase.GetConnection());
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();

            var form = new WorkUpd(id.ToString(), "Новая", "Иванов", DateTime.Today.ToString(), "ООО Без товара", "Установка оборудования");
            form.Show();
            // The goods box must show, empty, instead of the form failing to open.
            Assert.IsTrue(form.Controls.Find("textOrder_upplier", true)[0].Visible);
            Assert.AreEqual("", form.Controls.Find("textOrder_upplier", true)[0].Text);
        }

        [TestMethod]
        public void WorkUpd_ConditionNotFromTheList_ChangesNothing()
        {
            AddClient("ООО Состояние", 0, 100);
            int id = AddWork("ООО Состояние", DateTime.Today, 2);
            var form = new WorkUpd(id.ToString(), "Новая", "Иванов", DateTime.Today.ToString(), "ООО Состояние", "Консультация");
            form.Show();
            form.Controls.Find("textcondition", true)[0].Text = "Отложена";
            form.Controls.Find("textComplexity", true)[0].Text = "5";

            // The condition is checked before anything is written, so the complexity stays at the
            // seeded 2.
            CollectionAssert.AreEqual(new[] { "Поле состояние должно быть выбрано из списка" }, Dialogs.Click(form, "button_save"));

            var command = new SqlCommand("SELECT complexity FROM Work WHERE id_work = @id", dataBase.GetConnection());
            command.Parameters.AddWithValue("@id", id);
            Assert.AreEqual(2.0, command.ExecuteScalar());
        }
    }
}
