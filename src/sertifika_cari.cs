/*
 * Wraps a Crystal Reports document and ties it to one report layout embedded in the assembly. The
 * constant resource names tell the engine where to load the layout from. Section1 to Section5 give
 * typed access to the first five sections of that layout. Cachedsertifika_cari creates this class
 * through CreateReport, and sertifikaform fills it with data and shows it.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace FENSAZO
{
    public class sertifika_cari : ReportClass
    {
        public sertifika_cari()
        {
        }

        /// <summary>
        /// The setter discards its value, so the report always loads the same embedded layout.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "sertifika_cari.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// This must match the namespace-qualified name of the embedded .rpt resource, or the
        /// layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "FENSAZO.sertifika_cari.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 to Section5 index Sections 0 to 4 directly, so each one throws if the loaded
        /// layout has fewer sections than that.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
