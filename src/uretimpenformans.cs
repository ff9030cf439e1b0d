/*
 * A typed Crystal Reports class tied to the embedded report resource uretimpenformans.rpt. Its
 * resource names are fixed and their setters ignore assignments. Five section properties and one
 * parameter property expose parts of the loaded report definition by position.
 * Cacheduretimpenformans.CreateReport creates instances of this class.
 */
using System.ComponentModel;
using System.Drawing.Design;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace FENSAZO
{
    public class uretimpenformans : ReportClass
    {
        public uretimpenformans()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "uretimpenformans.rpt";
            }
            set
            {
                // do nothing
            }
        }
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }
        public override string FullResourceName
        {
            get
            {
                // This must match the manifest name of the embedded .rpt file. Renaming the
                // namespace or the file without updating it stops the report from being found.
                return "FENSAZO.uretimpenformans.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are read by position, so Section1 through Section5 map to indexes 0 to
                // 4 in the report's own section order. Reordering sections in the .rpt shifts what
                // each property returns, and removing sections makes the higher ones fail.
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_raporbaslik
        {
            get
            {
                // Returns the report's first parameter field by position. Adding or reordering
                // parameters in the .rpt changes which field this property gives back.
                return DataDefinition.ParameterFields[0];
            }
        }
    }
}
