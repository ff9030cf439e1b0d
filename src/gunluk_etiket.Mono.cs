using System;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class gunluk_etiket
    {
        // .NET paints an empty picture cell for an item without a picture (RESIM is NULL); Mono's
        // image cell hands the DBNull to ImageConverter, which throws each time the grid is painted
        // or printed once the grid is bound after it is shown. This keeps .NET's course under Mono.
        protected override void OnLoad(EventArgs e)
        {
            etiketgrid.CellFormatting += (s, a) =>
            {
                if (a.Value is DBNull && etiketgrid.Columns[a.ColumnIndex] is DataGridViewImageColumn) { a.Value = null; a.FormattingApplied = true; }
            };
            base.OnLoad(e);
        }
    }
}
