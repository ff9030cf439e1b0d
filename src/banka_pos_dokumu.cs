/*
 * Typed wrapper around the embedded Crystal report banka_pos_dokumu.rpt, which banka_pos fills and
 * shows. Its properties return fixed resource names, or reach the report definition's sections and
 * its first parameter field by position.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace FENSAZO
{
    public class banka_pos_dokumu : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public banka_pos_dokumu()
        {
        }

        /// <summary>
        /// Both resource names are fixed, and their setters discard any value assigned, so the
        /// report always loads from the same embedded resource.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "banka_pos_dokumu.rpt";
            }
            set
            {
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
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return "FENSAZO.banka_pos_dokumu.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The five section properties map to ReportDefinition.Sections by index, 0 through 4. They
        /// depend on the section order stored in the report file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns parameter field 0, the report title that banka_pos supplies by the name
        /// raporbaslik.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_raporbaslik
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
    }
}
