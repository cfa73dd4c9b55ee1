/*
 * Bundles a Revit View, a list of ElementOrLinkedElement entries and a TaggingConfiguration into
 * one settable holder with no logic.
 */
using Autodesk.Revit.DB;
using VelraVio.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using VelraVio.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

internal class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// Has no initializer, so it stays null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
