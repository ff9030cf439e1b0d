// Stand-in for the CrystalDecisions report engine (namespace CrystalDecisions.Shared): parameter
// fields and values, export settings and the folder where this stand-in writes its report text files.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace CrystalDecisions.Shared
{
    /// <summary>Folder where printed, previewed and exported reports are written as text files. The program may set it at start.</summary>
    public static class ReportOutput
    {
        public static string Folder { get; set; } = Path.GetTempPath();
    }

    /// <summary>A parameter of the report layout, as the generated report classes name it.</summary>
    public interface IParameterField
    {
    }

    public abstract class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterValue>
    {
    }

    public class ParameterField
    {
        public string ParameterFieldName { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields : List<ParameterField>
    {
    }

    /// <summary>The stand-in writes every format as the same text layout.</summary>
    public enum ExportFormatType { NoFormat, CrystalReport, WordForWindows, Excel, PortableDocFormat, Text }

    /// <summary>Named only as the toolbox-bitmap anchor of the generated report classes.</summary>
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.Shared.Interop
{
    /// <summary>An open-file dialog component; only its file name is used.</summary>
    public class CrystalOpenFileDialog : Component
    {
        public string FileName { get; set; }
    }
}
