/*
 * Form for entering a new work record. On load it fills the executor, condition, work type and
 * client lists from their tables, and fills the goods list with products not yet linked to any
 * work. Typing in the price or complexity box recomputes the sum label, and that change recomputes
 * the discounted sum from the contract percent (set when a client is picked) plus an optional
 * personal percent. Saving checks that each picked name exists and, for contract clients, that the
 * complexity fits the hours left in the month; it then resolves the names to ids and inserts one
 * Work row. Navigation hides this form and opens Work modally, while closing it ends the
 * application.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class WorkAdd : Form
    {
        /// <summary>
        /// Shared by every handler that queries; each pairs openConnection with closeConnection
        /// around its commands, which are built on GetConnection while it is open.
        /// </summary>
        DataBase dataBase = new DataBase();
        public WorkAdd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides rather than closes this form, so global_FormClosed does not fire and the
        /// application keeps running; ShowDialog blocks this handler until the Work form is closed.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            this.Hide();
            Work page = new Work();
            page.ShowDialog();
        }
        /// <summary>
        /// Any close of this form, for example by its close box, ends the whole application rather
        /// than returning to another screen.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Static, so it outlives this form and is shared by every instance. After each successful
        /// save the client name is written to the last slot and the array grows by one, so the last
        /// slot is always an unused null: after saves for A and B it holds A, B, null.
        /// </summary>
        public static string[] add_work = new string[1];

        private void WorkAdd_Load(object sender, EventArgs e)
        {
            // Lists only products whose OrderUpplier row no Work row references yet (the left join
            // finds no match), so goods already tied to a work are not offered again; the names go
            // in as plain items and are matched back to ids by name on save.
            string sql1 = "Select OU.product From OrderUpplier OU left join Work W ON OU.id_order_upplier = W.id_order_upplier where W.id_order_upplier IS NULL";
            SqlCommand command = new SqlCommand(sql1, dataBase.GetConnection());
            dataBase.openConnection();
            SqlDataReader query = command.ExecuteReader();
            while (query.Read())
            {
                textOrder_upplier.Items.Add(query.GetString(0));
            }
            query.Close();
            dataBase.closeConnection();
            // Fills the typed datasets behind the four bound combo boxes; each combo shows a name
            // column and keeps the matching id as its value.
            this.clientTableAdapter.Fill(this.pP_SelmerelDataSetClient.Client);
            this.type_workTableAdapter.Fill(this.pP_SelmerelDataSetType_work.Type_work);
            this.conditionTableAdapter.Fill(this.pP_SelmerelDataSetCondition.Condition);
            this.employeeTableAdapter.Fill(this.pP_SelmerelDataSetEmployee.Employee);
            // Blanks the type and client text so no entry appears chosen even though the lists are
            // now filled.
            textType_work.Text = "";
            textClient.Text = "";
            // A grey "0" marks a placeholder: the Enter handlers clear a box only while it is
            // grey, and Leave puts the grey zero back when the box is left empty. Setting these
            // texts also runs their TextChanged handlers, so the sum labels start from zeros.
            textDuration.Text = "0";
            textDuration.ForeColor = Color.Gray;
            textComplexity.Text = "0";
            textComplexity.ForeColor = Color.Gray;
            textPrice.Text = "0";
            textPrice.ForeColor = Color.Gray;
            textPersonalDiscount.Text = "0";
            textPersonalDiscount.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Checks the picked values in a fixed order and reports only the first problem: executor,
        /// condition, work type, client, goods, then duration and complexity. Each check looks up
        /// the text shown in its combo box by name, so typed text that matches no row is refused.
        /// The connection stays open through every branch and is closed at the end, or just before
        /// the early return on the contract-hours check.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            dataBase.openConnection();
            string sql = "SELECT id_employee From Employee WHERE surname = @surname";
            SqlDataAdapter sda = new SqlDataAdapter(sql, dataBase.GetConnection());
            sda.SelectCommand.Parameters.AddWithValue("@surname", this.textEmployee.Text);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count == 0)
               MessageBox.Show("Поле исполнитель должно быть выбрано из списка");
            else
            {
                string sql1 = "SELECT id_condition From Condition WHERE condition = @condition";
                SqlDataAdapter sda1 = new SqlDataAdapter(sql1, dataBase.GetConnection());
                sda1.SelectCommand.Parameters.AddWithValue("@condition", this.textcondition.Text);
                DataTable dt1 = new DataTable();
                sda1.Fill(dt1);
                if (dt1.Rows.Count == 0)
                    MessageBox.Show("Поле состояние должно быть выбрано из списка");
                else
                {
                    string sql2 = "SELECT id_type_work From Type_work WHERE type_work = @type_work";
                    SqlDataAdapter sda2 = new SqlDataAdapter(sql2, dataBase.GetConnection());
                    sda2.SelectCommand.Parameters.AddWithValue("@type_work", this.textType_work.Text);
                    DataTable dt2 = new DataTable();
                    sda2.Fill(dt2);
                    if (dt2.Rows.Count == 0)
                        MessageBox.Show("Поле вид работы должно быть выбрано из списка");
                    else
                    {
                        string sql3 = "SELECT id_client From Client WHERE name_organization = @name_organization";
                        SqlDataAdapter sda3 = new SqlDataAdapter(sql3, dataBase.GetConnection());
                        sda3.SelectCommand.Parameters.AddWithValue("@name_organization", this.textClient.Text);
                        DataTable dt3 = new DataTable();
                        sda3.Fill(dt3);
                        if (dt3.Rows.Count == 0)
                            MessageBox.Show("Поле заказчик должно быть выбрано из списка");
                        else
                        {
                            string sql4 = "SELECT id_order_upplier From OrderUpplier WHERE product = @product";
                            SqlDataAdapter sda4 = new SqlDataAdapter(sql4, dataBase.GetConnection());
                            sda4.SelectCommand.Parameters.AddWithValue("@product", this.textOrder_upplier.Text);
                            DataTable dt4 = new DataTable();
                            sda4.Fill(dt4);
                            // Goods are optional: empty text passes, and only non-empty text that
                            // matches no product is refused.
                            if (dt4.Rows.Count == 0 && this.textOrder_upplier.Text != "")
                                MessageBox.Show("Поле товар должно быть выбрано из списка");
                            else
                            {
                                // Text made only of spaces also counts as empty.
                                if (this.textDuration.Text.Replace(" ", "") == "")
                                    MessageBox.Show("Поле продолжительность не может быть пустым");
                                else if (this.textComplexity.Text.Replace(" ", "") == "")
                                    MessageBox.Show("Поле трудоёмкость не может быть пустым");
                                else
                                {
                                    // The client has a contract unless the label holds the exact
                                    // text that textClient_SelectedIndexChanged sets for clients
                                    // without one, so the two strings must stay identical.
                                    if (this.labelDiscount.Text != "Клиент не имеет договора")
                                    {
                                        // Remaining contract hours for the month of the new work's
                                        // start date: the contract's count_hours minus the
                                        // complexity of this client's work rows whose data_start
                                        // falls in that month of that year. For example, 40
                                        // contracted hours with 30 already booked leave 10.
                                        SqlCommand command3 = new SqlCommand("Select c.count_hours - sum(w.complexity) From Work w inner join Client cl ON w.id_client = cl.id_client inner join Contract c ON cl.id_contract = c.id_contract where cl.name_organization = @name_organization and month(w.data_start) = month(@data_start) and year(w.data_start) = year(@data_start)  Group by c.count_hours", dataBase.GetConnection());
                                        command3.Parameters.AddWithValue("@name_organization", this.textClient.Text);
                                        command3.Parameters.AddWithValue("@data_start", this.textData_start.Value);
                                        double number3;
                                        // With no work rows yet for that client in that month, the
                                        // grouped query returns no row, so ExecuteScalar gives
                                        // null and the full contracted hours are used instead.
                                        if (command3.ExecuteScalar() == null)
                                        {
                                            SqlCommand command4 = new SqlCommand("Select c.count_hours From Client cl  inner join Contract c ON cl.id_contract = c.id_contract where cl.name_organization = @name_organization", dataBase.GetConnection());
                                            command4.Parameters.AddWithValue("@name_organization", this.textClient.Text);
                                            number3 = Convert.ToDouble(command4.ExecuteScalar().ToString());
                                        }
                                        else
                                        {
                                            number3 = Convert.ToDouble(command3.ExecuteScalar().ToString());
                                        }
                                        // Complexity is compared before any insert; for example 12
                                        // hours against 10 remaining is refused. The connection is
                                        // closed here because the early return skips the close at
                                        // the end.
                                        if (number3 < Convert.ToDouble(this.textComplexity.Text))
                                        {
                                            MessageBox.Show("Трудоёмкость больше чем указано в договоре");
                                            dataBase.closeConnection();
                                            return;
                                        }
                                    }
                                    // Reruns the lookup queries from the checks above to read the
                                    // ids. ExecuteScalar takes the first column of the first row,
                                    // so with duplicate names the first matching row's id is used.
                                    SqlCommand cmd = new SqlCommand(sql, dataBase.GetConnection());
                                    cmd.Parameters.AddWithValue("@surname", this.textEmployee.Text);
                                    string id_employee = cmd.ExecuteScalar().ToString();
                                    SqlCommand command = new SqlCommand(sql1, dataBase.GetConnection());
                                    command.Parameters.AddWithValue("@condition", this.textcondition.Text);
                                    string id_condition = command.ExecuteScalar().ToString();
                                    SqlCommand command1 = new SqlCommand(sql2, dataBase.GetConnection());
                                    command1.Parameters.AddWithValue("@type_work", this.textType_work.Text);
                                    string id_type_work = command1.ExecuteScalar().ToString();
                                    SqlCommand command2 = new SqlCommand(sql3, dataBase.GetConnection());
                                    command2.Parameters.AddWithValue("@name_organization", this.textClient.Text);
                                    string id_client = command2.ExecuteScalar().ToString();
                                    // The two inserts differ only in id_order_upplier: without
                                    // goods, that column is left out of the insert entirely.
                                    if (this.textOrder_upplier.Text != "")
                                    {
                                        SqlCommand command3 = new SqlCommand(sql4, dataBase.GetConnection());
                                        command3.Parameters.AddWithValue("@product", this.textOrder_upplier.Text);
                                        string id_order_upplier = command3.ExecuteScalar().ToString();
                                        string nuevo = "insert into Work (id_condition, id_employee, data_start, data_end, duration, complexity, id_client, id_order_upplier, id_type_work, price, summa, сomments, personalDiscount) values (@id_condition, @id_employee, @data_start, @data_end, cast(@duration as float), cast(@complexity as float), @id_client, @id_order_upplier, @id_type_work, cast(@price as float), cast(@summa as float), @comments, cast(@personalDiscount as float))";
                                        SqlCommand command5 = new SqlCommand(nuevo, dataBase.GetConnection());
                                        command5.Parameters.AddWithValue("@id_condition", id_condition);
                                        command5.Parameters.AddWithValue("@id_employee", id_employee);
                                        // Parses the pickers' displayed text with the current
                                        // culture; with the default long format this keeps the
                                        // date and drops the time of day that Value holds.
                                        command5.Parameters.AddWithValue("@data_start", Convert.ToDateTime(this.textData_start.Text));
                                        command5.Parameters.AddWithValue("@data_end", Convert.ToDateTime(this.textData_end.Text));
                                        // Numbers are sent as text with the comma (the only
                                        // separator KeyPress lets through) changed to a dot, and
                                        // the SQL casts them to float; "12,5" becomes "12.5".
                                        command5.Parameters.AddWithValue("@duration", this.textDuration.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@complexity", this.textComplexity.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@id_client", id_client);
                                        command5.Parameters.AddWithValue("@id_order_upplier", id_order_upplier);
                                        command5.Parameters.AddWithValue("@id_type_work", id_type_work);
                                        command5.Parameters.AddWithValue("@price", this.textPrice.Text.Replace(',', '.'));
                                        // summa stores the amount after contract and personal
                                        // discounts, taken from the discounted label, not from the
                                        // undiscounted textSumma.
                                        command5.Parameters.AddWithValue("@summa", this.textSummaDiscount.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@comments", this.textComment.Text);
                                        // Uses the applied personalDiscount field, not the box
                                        // text, so a percent typed but never applied is saved as
                                        // 0.
                                        command5.Parameters.AddWithValue("@personalDiscount", Convert.ToString(personalDiscount).Replace(',', '.'));
                                        command5.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        string nuevo = "insert into Work (id_condition, id_employee, data_start, data_end, duration, complexity, id_client, id_type_work, price, summa, сomments, personalDiscount) values (@id_condition, @id_employee, @data_start, @data_end, cast(@duration as float), cast(@complexity as float), @id_client, @id_type_work, cast(@price as float), cast(@summa as float), @comments, cast(@personalDiscount as float))";
                                        SqlCommand command5 = new SqlCommand(nuevo, dataBase.GetConnection());
                                        command5.Parameters.AddWithValue("@id_condition", id_condition);
                                        command5.Parameters.AddWithValue("@id_employee", id_employee);
                                        command5.Parameters.AddWithValue("@data_start", Convert.ToDateTime(this.textData_start.Text));
                                        command5.Parameters.AddWithValue("@data_end", Convert.ToDateTime(this.textData_end.Text));
                                        command5.Parameters.AddWithValue("@duration", this.textDuration.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@complexity", this.textComplexity.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@id_client", id_client);
                                        command5.Parameters.AddWithValue("@id_type_work", id_type_work);
                                        command5.Parameters.AddWithValue("@price", this.textPrice.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@summa", this.textSummaDiscount.Text.Replace(',', '.'));
                                        command5.Parameters.AddWithValue("@comments", this.textComment.Text);
                                        command5.Parameters.AddWithValue("@personalDiscount", Convert.ToString(personalDiscount).Replace(',', '.'));
                                        command5.ExecuteNonQuery();
                                    }
                                    MessageBox.Show("Запись успешно добавлена в таблицу");
                                    // Records the client in the shared static list before leaving;
                                    // see add_work.
                                    add_work[add_work.Length - 1] = this.textClient.Text;
                                    Array.Resize(ref add_work, add_work.Length + 1);
                                    // ShowDialog blocks until the Work form closes, so the
                                    // closeConnection at the end of this handler runs only after
                                    // that.
                                    this.Hide();
                                    Work work = new Work();
                                    work.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            dataBase.closeConnection();
        }

        /// <summary>
        /// Runs when the picked client changes. It loads the contract percent into discount and
        /// shows it, or sets discount to 0 and writes the no-contract text that button_save checks
        /// for. A client whose id_contract is NULL reads as an empty string, since DBNull converts
        /// to "". Either way, the discounted sum is recomputed with the current personal percent.
        /// </summary>
        private void textClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataBase.openConnection();
            SqlCommand command = new SqlCommand("Select id_contract From Client Where name_organization = @name_organization", dataBase.GetConnection());
            command.Parameters.AddWithValue("@name_organization", this.textClient.Text);
            if (command.ExecuteScalar().ToString() != "")
            {
                SqlCommand command1 = new SqlCommand("Select [percent] From Contract Where id_contract = @id_contract", dataBase.GetConnection());
                command1.Parameters.AddWithValue("@id_contract", command.ExecuteScalar().ToString());
                discount = Convert.ToDouble(command1.ExecuteScalar().ToString());
                labelDiscount.Text = "По договору клиента внесена скидка " + command1.ExecuteScalar().ToString() + "%";
                // Example: textSumma 1000 with contract 10 and personal 5 gives 1000 - 1000 / 100
                // * 15 = 850.
                textSummaDiscount.Text = Convert.ToString(GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
            }
            else
            {
                discount = 0;
                labelDiscount.Text = "Клиент не имеет договора";
                textSummaDiscount.Text = Convert.ToString(GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
            }
            dataBase.closeConnection();
        }

        /// <summary>
        /// Subtracts procent percent of summa: 1000 with 15 gives 850, and 1000 with 100 gives 0.
        /// Above 100 the result turns negative; buttonPersonalDiscount refuses a personal percent
        /// that would push the total above 100.
        /// </summary>
        public static double GetDiscount(double summa, double procent)
        {
            summa = summa - summa / 100 * procent;
            return summa;
        }

        private void textType_work_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The goods picker appears only for this exact type name; for any other type goods
            // picked before are cleared, so they are not linked to the work.
            if (this.textType_work.Text == "Установка оборудования")
            {
                this.textOrder_upplier.Visible = true;
                this.labelOrder_upplier.Visible = true;
            }
            else
            {
                this.textOrder_upplier.Visible = false;
                this.labelOrder_upplier.Visible = false;
                this.textOrder_upplier.Text = "";
            }
        }

        /// <summary>
        /// Keeps the price text short, then recomputes textSumma from complexity and price with
        /// OrderUpplierAdd.GetSumma, counting an empty box as 0; the change to textSumma then
        /// updates the discounted sum.
        /// </summary>
        private void textPrice_TextChanged(object sender, EventArgs e)
        {

            if (this.textPrice.TextLength > 1)
            {
                string number = this.textPrice.Text.Substring(0, this.textPrice.Text.Length - 1);
                // When ContractAdd.GetCount reports more than 2 for the new text, its final
                // character is dropped and the caret moves to the end; setting Text runs this
                // handler again on the shorter text. Texts of one character are never trimmed.
                if (ContractAdd.GetCount(this.textPrice.Text) > 2)
                {
                    this.textPrice.Text = number;
                    this.textPrice.SelectionStart = this.textPrice.Text.Length;
                }
            }
            double number1 = 0;
            if (this.textComplexity.Text != "")
            {
                number1 = Convert.ToDouble(this.textComplexity.Text);
            }
            double number2 = 0;
            if (this.textPrice.Text != "")
            {
                number2 = Convert.ToDouble(this.textPrice.Text);
            }
            this.textSumma.Text = Convert.ToString(OrderUpplierAdd.GetSumma(number1, number2));


        }

        /// <summary>
        /// Trims like textPrice_TextChanged but recomputes nothing, as duration takes no part in
        /// the sum.
        /// </summary>
        private void textDuration_TextChanged(object sender, EventArgs e)
        {
            if (this.textDuration.TextLength > 1)
            {
                string number = this.textDuration.Text.Substring(0, this.textDuration.Text.Length - 1);
                if (ContractAdd.GetCount(this.textDuration.Text) > 2)
                {
                    this.textDuration.Text = number;
                    this.textDuration.SelectionStart = this.textDuration.Text.Length;
                }
            }


        }

        /// <summary>
        /// Same trim as the price box; complexity is the other input of textSumma, so the sum is
        /// recomputed here too.
        /// </summary>
        private void textComplexity_TextChanged(object sender, EventArgs e)
        {
            if (this.textComplexity.TextLength > 1)
            {
                string number = this.textComplexity.Text.Substring(0, this.textComplexity.Text.Length - 1);
                if (ContractAdd.GetCount(this.textComplexity.Text) > 2)
                {
                    this.textComplexity.Text = number;
                    this.textComplexity.SelectionStart = this.textComplexity.Text.Length;
                }
            }
            double number1 = 0;
            if (this.textComplexity.Text != "")
            {
                number1 = Convert.ToDouble(this.textComplexity.Text);
            }
            double number2 = 0;
            if (this.textPrice.Text != "")
            {
                number2 = Convert.ToDouble(this.textPrice.Text);
            }
            this.textSumma.Text = Convert.ToString(OrderUpplierAdd.GetSumma(number1, number2));

        }

        /// <summary>
        /// Clears the grey placeholder on entry; black text typed by the user, even "0", is kept on
        /// later entries. Setting null leaves the box empty and runs TextChanged, which resets
        /// textSumma.
        /// </summary>
        private void textPrice_Enter(object sender, EventArgs e)
        {
            if (textPrice.ForeColor == Color.Gray)
            {
                textPrice.Text = null;
                textPrice.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// An emptied box goes back to a grey "0", so the price reads as 0 again.
        /// </summary>
        private void textPrice_Leave(object sender, EventArgs e)
        {
            if (textPrice.Text == "")
            {
                textPrice.Text = "0";
                textPrice.ForeColor = Color.Gray;
            }
        }

        private void textDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            // Shared by the duration, complexity, price and personal discount boxes. Only digits,
            // backspace (code 8) and comma get through, so a comma is the only decimal separator
            // the user can type. The comma is taken only after a digit and only once, so the text
            // stays a number that Convert.ToDouble reads.
            TextBox box = (TextBox)sender;
            if (!Char.IsDigit(number) && number != 8 && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            else if (number == ',' && (box.SelectionStart == 0 || box.Text.Contains(",")))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Enter.
        /// </summary>
        private void textDuration_Enter(object sender, EventArgs e)
        {
            if (textDuration.ForeColor == Color.Gray)
            {
                textDuration.Text = null;
                textDuration.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Leave.
        /// </summary>
        private void textDuration_Leave(object sender, EventArgs e)
        {
            if (textDuration.Text == "")
            {
                textDuration.Text = "0";
                textDuration.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Enter; clearing complexity also recomputes textSumma
        /// through its TextChanged handler.
        /// </summary>
        private void textComplexity_Enter(object sender, EventArgs e)
        {
            if (textComplexity.ForeColor == Color.Gray)
            {
                textComplexity.Text = null;
                textComplexity.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Leave.
        /// </summary>
        private void textComplexity_Leave(object sender, EventArgs e)
        {
            if (textComplexity.Text == "")
            {
                textComplexity.Text = "0";
                textComplexity.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Last link in the chain from price and complexity: every new textSumma is discounted by
        /// the contract plus personal percent into textSummaDiscount, the value button_save stores.
        /// </summary>
        private void textSumma_TextChanged(object sender, EventArgs e)
        {
            textSummaDiscount.Text = Convert.ToString(GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
        }

        /// <summary>
        /// Percent from the client's contract, set by textClient_SelectedIndexChanged; 0 when the
        /// client has none.
        /// </summary>
        double discount = 0;
        /// <summary>
        /// Percent applied with buttonPersonalDiscount; 0 until it is applied and again after it is
        /// cancelled.
        /// </summary>
        double personalDiscount = 0;
        /// <summary>
        /// Refuses a personal percent above what the contract leaves: with contract 30, 75 is
        /// refused and 70 is allowed, which brings the sum to 0. On success the entry controls
        /// hide, and the cancel button, placed at the same spot, shows instead.
        /// </summary>
        private void buttonPersonalDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(textPersonalDiscount.Text) > 100 - discount)
            {
                MessageBox.Show("Скидка не может быть больше 100%");
                return;
            }
            else
            {
                personalDiscount = Convert.ToDouble(textPersonalDiscount.Text);
                textSummaDiscount.Text = Convert.ToString(GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
                labelPersonalDiscount.Text = $"Применена персональная скидка {personalDiscount}%";
                label.Visible = false;
                textPersonalDiscount.Visible = false;
                buttonPersonalDiscount.Visible = false;
                buttonDeletePersonalDiscount.Visible = true;
            }

        }

        /// <summary>
        /// Undoes the personal percent and recomputes from the contract percent alone; the box
        /// keeps its last text, so the same value can be applied again unchanged.
        /// </summary>
        private void buttonDeletePersonalDiscount_Click(object sender, EventArgs e)
        {
            personalDiscount = 0;
            textSummaDiscount.Text = Convert.ToString(GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
            label.Visible = true;
            textPersonalDiscount.Visible = true;
            buttonPersonalDiscount.Visible = true;
            buttonDeletePersonalDiscount.Visible = false;
            labelPersonalDiscount.Text = "";
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Enter.
        /// </summary>
        private void textPersonalDiscount_Enter(object sender, EventArgs e)
        {
            if (textPersonalDiscount.ForeColor == Color.Gray)
            {
                textPersonalDiscount.Text = null;
                textPersonalDiscount.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Same placeholder rule as textPrice_Leave.
        /// </summary>
        private void textPersonalDiscount_Leave(object sender, EventArgs e)
        {
            if (textPersonalDiscount.Text == "")
            {
                textPersonalDiscount.Text = "0";
                textPersonalDiscount.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Only trims; the percent takes effect when the apply button is pressed, not while typing.
        /// </summary>
        private void textPersonalDiscount_TextChanged(object sender, EventArgs e)
        {
            if (this.textPersonalDiscount.TextLength > 1)
            {
                string number = this.textPersonalDiscount.Text.Substring(0, this.textPersonalDiscount.Text.Length - 1);
                if (ContractAdd.GetCount(this.textPersonalDiscount.Text) > 2)
                {
                    this.textPersonalDiscount.Text = number;
                    this.textPersonalDiscount.SelectionStart = this.textPersonalDiscount.Text.Length;
                }
            }
        }
    }
}
