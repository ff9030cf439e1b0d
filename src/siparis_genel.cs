/*
 * Report bound to a SQL data source that runs one custom query returning every SIPARIS row, sorted
 * by SIPARISNO and then SIPARISPARTI, highest first, over the connection named after an
 * application settings entry.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using System;

namespace FENSAZO
{

    public class siparis_genel : XtraReport
    {
        private SqlDataSource sqlDataSource1;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private System.ComponentModel.IContainer components = null;

        public siparis_genel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The margin and detail bands are created without controls, so the report carries the
        /// query and result schema but places no fields on the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomSqlQuery customSqlQuery1 = new CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_genel));
            this.sqlDataSource1 = new SqlDataSource(this.components);
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "FENSAZO.Properties.Settings.FENSAZObaglanti";
            this.sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery1.Name = "Query";
            customSqlQuery1.Sql = "select * FROM SIPARIS order by SIPARISNO desc,SIPARISPARTI desc";
            this.sqlDataSource1.Queries.AddRange(new SqlQuery[] {
            customSqlQuery1});
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            // 
            // siparis_genel
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.sqlDataSource1});
            this.DataMember = "Query";
            this.DataSource = this.sqlDataSource1;
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.SnappingMode = SnappingMode.SnapToGridAndSnapLines;
            this.Version = "19.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
