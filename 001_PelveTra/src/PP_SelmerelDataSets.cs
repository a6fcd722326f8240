/*
 * Hand-built datasets and table adapters used as data sources for the forms' combo boxes. Each
 * dataset subclass adds one table with an int key column and a string display column, and each
 * adapter subclass ties TableAdapterBase to a fixed table name. Fill runs SELECT * on that table
 * over DataBase.ConnectionString and loads the rows into the given DataTable. A form creates the
 * dataset and adapter and then calls Fill, as EmployeeUpd does for Pol.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelveTra
{
    /// <summary>
    /// Типизированные наборы данных, к которым привязаны выпадающие списки форм:
    /// в каждом одна таблица с ключом и отображаемым полем.
    /// </summary>
    public class PP_SelmerelDataSetBase : DataSet
    {
        /// <summary>
        /// Registers the table in this dataset under the given name and returns it so a subclass
        /// can keep it in its public field; adding a second table with the same name throws
        /// DuplicateNameException.
        /// </summary>
        protected DataTable AddTable(string name, string key, string display)
        {
            DataTable table = Tables.Add(name);
            // Columns are matched to query results by name, so the key column must convert to int;
            // extra columns returned by SELECT * are added by Fill under the adapter's default
            // schema handling.
            table.Columns.Add(key, typeof(int));
            table.Columns.Add(display, typeof(string));
            return table;
        }
    }

    public class PP_SelmerelDataSetContract : PP_SelmerelDataSetBase
    {
        /// <summary>
        /// The field is named after its table, so a form refers to a table as, for example,
        /// pP_SelmerelDataSet_Pol.Pol.
        /// </summary>
        public DataTable Contract;
        public PP_SelmerelDataSetContract() { Contract = AddTable("Contract", "id_contract", "contract"); }
    }

    public class PP_SelmerelDataSet_Pol : PP_SelmerelDataSetBase
    {
        public DataTable Pol;
        public PP_SelmerelDataSet_Pol() { Pol = AddTable("Pol", "id_pol", "pol"); }
    }

    public class PP_SelmerelDataSetEmployee : PP_SelmerelDataSetBase
    {
        public DataTable Employee;
        /// <summary>
        /// Employee lists show the surname as the display column.
        /// </summary>
        public PP_SelmerelDataSetEmployee() { Employee = AddTable("Employee", "id_employee", "surname"); }
    }

    public class PP_SelmerelDataSetClient : PP_SelmerelDataSetBase
    {
        public DataTable Client;
        public PP_SelmerelDataSetClient() { Client = AddTable("Client", "id_client", "name_organization"); }
    }

    public class PP_SelmerelDataSetCondition : PP_SelmerelDataSetBase
    {
        public DataTable Condition;
        public PP_SelmerelDataSetCondition() { Condition = AddTable("Condition", "id_condition", "condition"); }
    }

    public class PP_SelmerelDataSetType_work : PP_SelmerelDataSetBase
    {
        public DataTable Type_work;
        public PP_SelmerelDataSetType_work() { Type_work = AddTable("Type_work", "id_type_work", "type_work"); }
    }

    /// <summary>
    /// Адаптер таблицы: Fill читает всю таблицу из базы по строке подключения программы.
    /// </summary>
    public class TableAdapterBase
    {
        /// <summary>
        /// Set only by the constructor; each subclass passes a fixed table name, which is joined
        /// into the query text.
        /// </summary>
        private readonly string table;
        /// <summary>
        /// Defaults to false, and the tables define no primary key, so calling Fill twice without
        /// clearing appends every row again: 3 Pol rows would become 6.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        protected TableAdapterBase(string table) { this.table = table; }

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // SqlDataAdapter opens and closes its own connection, and the returned count is the
            // number of rows loaded.
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM " + table, DataBase.ConnectionString))
                return adapter.Fill(dataTable);
        }
    }
}

namespace PelveTra.PP_SelmerelDataSetContractTableAdapters
{
    /// <summary>
    /// Each adapter subclass only fixes the table name; all of them behave the same otherwise.
    /// </summary>
    public class ContractTableAdapter : TableAdapterBase { public ContractTableAdapter() : base("Contract") { } }
}

namespace PelveTra.PP_SelmerelDataSet_PolTableAdapters
{
    public class PolTableAdapter : TableAdapterBase { public PolTableAdapter() : base("Pol") { } }
}

namespace PelveTra.PP_SelmerelDataSetEmployeeTableAdapters
{
    public class EmployeeTableAdapter : TableAdapterBase { public EmployeeTableAdapter() : base("Employee") { } }
}

namespace PelveTra.PP_SelmerelDataSetClientTableAdapters
{
    public class ClientTableAdapter : TableAdapterBase { public ClientTableAdapter() : base("Client") { } }
}

namespace PelveTra.PP_SelmerelDataSetConditionTableAdapters
{
    public class ConditionTableAdapter : TableAdapterBase { public ConditionTableAdapter() : base("Condition") { } }
}

namespace PelveTra.PP_SelmerelDataSetType_workTableAdapters
{
    public class Type_workTableAdapter : TableAdapterBase { public Type_workTableAdapter() : base("Type_work") { } }
}
