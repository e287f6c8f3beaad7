/*
 * Extends the mark parameters with framing and framing layer text, and writes both to the
 * element's parameters of those names before the base parameter writes run.
 */
using System.Xml.Serialization;
using DallaRa.Revit.FramingExtensions4D.Classes.Mark;
using DallaRa.Revit.FramingExtensions4D.Classes.Mark.InfoBuilding;
using DallaRa.Revit.FramingExtensions4D.Classes.Mark.MarkingConfig.Model;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    /// <summary>
    /// Defaults to empty while Framing starts null, so an unset layer is written as an empty
    /// string.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

    public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);

        base.Apply(element, applyFmWoodGrade);
    }
}
