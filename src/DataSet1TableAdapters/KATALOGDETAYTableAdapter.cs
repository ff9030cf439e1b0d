/*
 * Writes one row by binding all 61 arguments, in order, to the positional parameters of the
 * adapter's insert command, then running that command once. Null strings, a null byte array and
 * nullable numbers or dates without a value become DBNull.Value. KOD is the one argument that
 * makes the call throw when null. PARTI and RFIDLENG are plain value types, so they are always
 * written as given. The connection is opened only if it is not already open, and it is closed
 * afterwards only if it was closed before the call, so a connection the caller opened stays open.
 */
namespace FENSAZO.DataSet1TableAdapters {
    public partial class KATALOGDETAYTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Insert a row into the data table using the connection
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string KOD, short PARTI, string AILE, string CINS, string TUR, string MARKA, string ACIKLAMA1, string ACIKLAMA2, string ACIKLAMA3, string ACIKLAMA4, string URETICI, string TEDARIKCIKODU, double? BITMISGRAM, double? TOPLAMGRAM, double? FIREGRAM, double? MALIYET, double? CARPAN, double? ETIKET, string DOVIZ, double? REFNO, double? ONS_GOLD, double? ONS_PLATIN, double? ONS_PALADYUM, double? ONS_RHODIUM, System.DateTime? KURDATE, string KATALOG, int? TOPLAMTAS, int? MILYEM, string SATILDI, string URETILDI, System.DateTime? FIRSTDATE, string ONS, string PASIF, string GRUP1, string GRUP2, string GRUP3, string GRUP4, string GRUP5, string GRUP6, string GRUP7, string GRUP8, string GRUP9, string GRUP10, string ATOLYE, double? ISEMRINO, string TAKIM, string MODEL, double? ONS_SILVER, byte[] RESIM, int? PSADE, int? PCILA, int? PMIHLAMA, int RFIDLENG, string SATINALINMIS, string TEDARIKCI, string ONAY, string YUZUKNO, string UZUNLUK, string GENISLIK, string KALINLIK, string BOY) {
            // KOD is checked before any parameter is written, so a null KOD throws
            // ArgumentNullException and the command runs with nothing from this call. Every other
            // reference argument turns a null into a database NULL instead.
            if ((KOD == null)) {
                throw new global::System.ArgumentNullException("KOD");
            }
            else {
                // Arguments are matched to parameters by index, not by name. Index 0 must be the
                // command's KOD parameter, and so on up to index 60, so the command's parameter
                // list must keep this exact order. Every index from 0 to 60 is overwritten on each
                // call, so no value from an earlier insert carries over. Because the command
                // object is shared and changed in place, calls on one adapter instance should not
                // overlap.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(KOD));
            }
            // PARTI is a non-nullable short, so there is no null branch. A value of 0 is sent as
            // 0, never as NULL.
            this.Adapter.InsertCommand.Parameters[1].Value = ((short)(PARTI));
            // The pattern for reference arguments starts here. A null reference is replaced with
            // DBNull.Value, because an ADO.NET parameter whose Value is a plain null is not
            // treated as a database NULL.
            if ((AILE == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                // An empty string is not null, so it is stored as an empty string rather than
                // NULL. Only a null reference gives a NULL column.
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(AILE));
            }
            if ((CINS == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(CINS));
            }
            if ((TUR == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(TUR));
            }
            if ((MARKA == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(MARKA));
            }
            if ((ACIKLAMA1 == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(ACIKLAMA1));
            }
            if ((ACIKLAMA2 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(ACIKLAMA2));
            }
            if ((ACIKLAMA3 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ACIKLAMA3));
            }
            if ((ACIKLAMA4 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(ACIKLAMA4));
            }
            if ((URETICI == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(URETICI));
            }
            if ((TEDARIKCIKODU == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(TEDARIKCIKODU));
            }
            // The pattern for nullable value arguments starts here and is the reverse of the
            // string checks: HasValue is tested first. For example, BITMISGRAM = 12.5 binds 12.5
            // and BITMISGRAM = 0.0 binds 0, while a BITMISGRAM without a value binds DBNull.Value.
            if ((BITMISGRAM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(BITMISGRAM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TOPLAMGRAM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(TOPLAMGRAM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((FIREGRAM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(FIREGRAM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((MALIYET.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(MALIYET.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((CARPAN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(CARPAN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ETIKET.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(ETIKET.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // DOVIZ is a string placed between the double arguments ETIKET (index 17) and REFNO
            // (index 19). When a column is added or removed, every later index has to shift along
            // with the command's parameter list.
            if ((DOVIZ == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(DOVIZ));
            }
            // REFNO is a nullable double even though its name suggests a number used as an
            // identifier. It is bound like the other doubles, so a missing value becomes NULL.
            if ((REFNO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(REFNO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ONS_GOLD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(ONS_GOLD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((ONS_PLATIN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(ONS_PLATIN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((ONS_PALADYUM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(ONS_PALADYUM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((ONS_RHODIUM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(ONS_RHODIUM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // KURDATE is passed through unchanged when it has a value. No time-zone or Kind
            // conversion happens here, so the stored value is whatever DateTime the caller
            // supplied.
            if ((KURDATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((System.DateTime)(KURDATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((KATALOG == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(KATALOG));
            }
            // TOPLAMTAS and MILYEM are nullable ints and follow the same HasValue rule. A value of
            // 0 is stored as 0, not NULL.
            if ((TOPLAMTAS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(TOPLAMTAS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((MILYEM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(MILYEM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((SATILDI == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(SATILDI));
            }
            if ((URETILDI == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(URETILDI));
            }
            // FIRSTDATE works like KURDATE: a date without a value becomes NULL, and any given
            // DateTime is bound exactly as supplied.
            if ((FIRSTDATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((System.DateTime)(FIRSTDATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((ONS == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(ONS));
            }
            if ((PASIF == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(PASIF));
            }
            if ((GRUP1 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(GRUP1));
            }
            if ((GRUP2 == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(GRUP2));
            }
            if ((GRUP3 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(GRUP3));
            }
            if ((GRUP4 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(GRUP4));
            }
            if ((GRUP5 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(GRUP5));
            }
            if ((GRUP6 == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(GRUP6));
            }
            if ((GRUP7 == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(GRUP7));
            }
            if ((GRUP8 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(GRUP8));
            }
            if ((GRUP9 == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(GRUP9));
            }
            if ((GRUP10 == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(GRUP10));
            }
            if ((ATOLYE == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(ATOLYE));
            }
            // ISEMRINO is a nullable double bound at index 44, between the strings ATOLYE (43) and
            // TAKIM (45).
            if ((ISEMRINO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(ISEMRINO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((TAKIM == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(TAKIM));
            }
            if ((MODEL == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(MODEL));
            }
            if ((ONS_SILVER.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(ONS_SILVER.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // RESIM is the only byte-array argument. A null array becomes NULL, but a zero-length
            // array is not null, so it is bound as an empty binary value rather than NULL.
            if ((RESIM == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((byte[])(RESIM));
            }
            // PSADE, PCILA and PMIHLAMA are nullable ints at indexes 49 to 51. Each one is written
            // as its value or as DBNull.Value on its own.
            if ((PSADE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(PSADE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PCILA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(PCILA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((PMIHLAMA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(PMIHLAMA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // RFIDLENG is a non-nullable int, so it is always bound and has no NULL case. A caller
            // passing 0 stores 0.
            this.Adapter.InsertCommand.Parameters[52].Value = ((int)(RFIDLENG));
            // From index 53 to the end, every argument is a string that follows the null-to-DBNull
            // rule. BOY at index 60 is the last one, so the insert command must have at least 61
            // parameters, or these index lookups fail before anything runs.
            if ((SATINALINMIS == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(SATINALINMIS));
            }
            if ((TEDARIKCI == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(TEDARIKCI));
            }
            if ((ONAY == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(ONAY));
            }
            if ((YUZUKNO == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(YUZUKNO));
            }
            if ((UZUNLUK == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(UZUNLUK));
            }
            if ((GENISLIK == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(GENISLIK));
            }
            if ((KALINLIK == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(KALINLIK));
            }
            if ((BOY == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(BOY));
            }
            // The state is recorded before any attempt to open, so the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // This is a bitwise test of the Open flag. For example, if the state is Closed (0),
            // the AND gives 0, which is not Open, so the connection is opened here. If the caller
            // already holds it open, the flag is set and no second Open is attempted.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected. For a single-row insert
                // this is normally 1. Any database exception passes out of the method, but only
                // after the finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed before the call, so a
                // connection opened here is closed again even if the insert throws. A caller that
                // opened the connection beforehand, for example to run several inserts in a row,
                // finds it still open afterwards.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count goes back to the caller unchanged. The method does not check
            // that it is 1, so callers that need the row to have been written should test the
            // value themselves.
            return returnValue;
        }
    }
}
