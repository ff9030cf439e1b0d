using System.Data.SqlClient;

namespace FENSAZO.DataSet1TableAdapters
{
    /// <summary>
    /// The part of the KATALOGDETAY table adapter that its Insert and Update methods rest on: the
    /// connection (the program's shared one unless set) and the SqlDataAdapter whose commands
    /// DataSet1 builds from the table's column list.
    /// </summary>
    public partial class KATALOGDETAYTableAdapter : global::System.ComponentModel.Component
    {
        SqlDataAdapter _adapter;
        SqlConnection _connection;

        internal SqlConnection Connection
        {
            get { return _connection ?? ANAMENUForm.baglanti; }
            set { _connection = value; _adapter = null; }
        }

        protected internal SqlDataAdapter Adapter
        {
            get { return _adapter ?? (_adapter = DataSet1.Adapter("KATALOGDETAY", DataSet1.KATALOGDETAYKolonlari, Connection)); }
        }

        public virtual int Fill(DataSet1.KATALOGDETAYDataTable dataTable)
        {
            dataTable.Clear();
            return Adapter.Fill(dataTable);
        }
    }
}
