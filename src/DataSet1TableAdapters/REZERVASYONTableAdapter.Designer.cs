namespace FENSAZO.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class REZERVASYONTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string KOD, string ACIKLAMA, string ACIKLAMA2, string ACENTA, string REHBER, System.Nullable<System.DateTime> TARIH, string SAAT, string FIYAT, string ULKE, string SERVIS, string ALTACENTA, System.Nullable<int> PAX, System.Nullable<double> PAXUCRET, System.Nullable<double> PAXTUTAR, System.Nullable<double> AYAKBASTI, System.Nullable<double> AYAKBASTITUTAR, string DOVIZ, string ALTACENTA2, string ISLEMGORDU, string OTOBUSNO, string OTOBUSDOVIZ, System.Nullable<double> OTOBUSTUTAR, System.Nullable<double> YEMEK, string YEMEKDOVIZ, System.Nullable<int> PAXGERCEK, string PAXTURU, System.Nullable<int> AYAK, string SUBE, string AYAKBASTIDOVIZ, System.Nullable<double> YEMEKTUTAR, string GRUPLIDERI, string KAPTAN, string DIGER, string DIGERCARIKODU, string CANAK, string CANAKCARIKODU, string SERVISCARIKODU, string GRUPLIDERICARIKODU, string REHBERCARIKODU, string KAPTANCARIKODU, string ALTACENTE2CARIKODU, string ALTACENTECARIKODU, string ACENTECARIKODU, string KOM1, string KOM2, string KOM3, string KOM4, string KOM5, string KOM6, string KOM7, string KOM8, string KOM9, string KOM10, string KOM1CARIKODU, string KOM2CARIKODU, string KOM3CARIKODU, string KOM4CARIKODU, string KOM5CARIKODU, string KOM6CARIKODU, string KOM7CARIKODU, string KOM8CARIKODU, string KOM9CARIKODU, string KOM10CARIKODU, System.Nullable<System.DateTime> FIRSTDATE, string FIRSTUSER, string DURUM, string DIL, string REZYOK, string OTOBUSCARIKODU, string OTOBUSKISAUNVAN, string OTOBUSMASRAFKODU, string LASTUSER, System.Nullable<System.DateTime> LASTDATE) {
            if ((KOD == null)) {
                throw new global::System.ArgumentNullException("KOD");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(KOD));
            }
            if ((ACIKLAMA == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(ACIKLAMA));
            }
            if ((ACIKLAMA2 == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(ACIKLAMA2));
            }
            if ((ACENTA == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(ACENTA));
            }
            if ((REHBER == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(REHBER));
            }
            if ((TARIH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((System.DateTime)(TARIH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((SAAT == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SAAT));
            }
            if ((FIYAT == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(FIYAT));
            }
            if ((ULKE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ULKE));
            }
            if ((SERVIS == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(SERVIS));
            }
            if ((ALTACENTA == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(ALTACENTA));
            }
            if ((PAX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(PAX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((PAXUCRET.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(PAXUCRET.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((PAXTUTAR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(PAXTUTAR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((AYAKBASTI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(AYAKBASTI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((AYAKBASTITUTAR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(AYAKBASTITUTAR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((DOVIZ == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(DOVIZ));
            }
            if ((ALTACENTA2 == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(ALTACENTA2));
            }
            if ((ISLEMGORDU == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(ISLEMGORDU));
            }
            if ((OTOBUSNO == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(OTOBUSNO));
            }
            if ((OTOBUSDOVIZ == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(OTOBUSDOVIZ));
            }
            if ((OTOBUSTUTAR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(OTOBUSTUTAR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((YEMEK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(YEMEK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((YEMEKDOVIZ == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(YEMEKDOVIZ));
            }
            if ((PAXGERCEK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(PAXGERCEK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PAXTURU == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(PAXTURU));
            }
            if ((AYAK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(AYAK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((SUBE == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(SUBE));
            }
            if ((AYAKBASTIDOVIZ == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(AYAKBASTIDOVIZ));
            }
            if ((YEMEKTUTAR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(YEMEKTUTAR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((GRUPLIDERI == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(GRUPLIDERI));
            }
            if ((KAPTAN == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(KAPTAN));
            }
            if ((DIGER == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(DIGER));
            }
            if ((DIGERCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(DIGERCARIKODU));
            }
            if ((CANAK == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(CANAK));
            }
            if ((CANAKCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(CANAKCARIKODU));
            }
            if ((SERVISCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(SERVISCARIKODU));
            }
            if ((GRUPLIDERICARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(GRUPLIDERICARIKODU));
            }
            if ((REHBERCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(REHBERCARIKODU));
            }
            if ((KAPTANCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(KAPTANCARIKODU));
            }
            if ((ALTACENTE2CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(ALTACENTE2CARIKODU));
            }
            if ((ALTACENTECARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(ALTACENTECARIKODU));
            }
            if ((ACENTECARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(ACENTECARIKODU));
            }
            if ((KOM1 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(KOM1));
            }
            if ((KOM2 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(KOM2));
            }
            if ((KOM3 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(KOM3));
            }
            if ((KOM4 == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(KOM4));
            }
            if ((KOM5 == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(KOM5));
            }
            if ((KOM6 == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(KOM6));
            }
            if ((KOM7 == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(KOM7));
            }
            if ((KOM8 == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(KOM8));
            }
            if ((KOM9 == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(KOM9));
            }
            if ((KOM10 == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(KOM10));
            }
            if ((KOM1CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(KOM1CARIKODU));
            }
            if ((KOM2CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(KOM2CARIKODU));
            }
            if ((KOM3CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(KOM3CARIKODU));
            }
            if ((KOM4CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(KOM4CARIKODU));
            }
            if ((KOM5CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(KOM5CARIKODU));
            }
            if ((KOM6CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(KOM6CARIKODU));
            }
            if ((KOM7CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(KOM7CARIKODU));
            }
            if ((KOM8CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(KOM8CARIKODU));
            }
            if ((KOM9CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(KOM9CARIKODU));
            }
            if ((KOM10CARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(KOM10CARIKODU));
            }
            if ((FIRSTDATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((System.DateTime)(FIRSTDATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((FIRSTUSER == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(FIRSTUSER));
            }
            if ((DURUM == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(DURUM));
            }
            if ((DIL == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(DIL));
            }
            if ((REZYOK == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(REZYOK));
            }
            if ((OTOBUSCARIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(OTOBUSCARIKODU));
            }
            if ((OTOBUSKISAUNVAN == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(OTOBUSKISAUNVAN));
            }
            if ((OTOBUSMASRAFKODU == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(OTOBUSMASRAFKODU));
            }
            if ((LASTUSER == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(LASTUSER));
            }
            if ((LASTDATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((System.DateTime)(LASTDATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
