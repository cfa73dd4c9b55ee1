/*
 * Holds one side's dimensioning choice: whether to create dimensions for elements in that view
 * position and whether to join dimensions between positions. It is XML-serializable. Name is not
 * saved and gives a localized label from Position.
 */
using System.Xml.Serialization;
using VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using VelraVio.Revit.FramingExtensions4D.Annotations;
using System.Runtime.CompilerServices;
namespace VelraVio.Revit.FramingExtensions4D.FramingTools.Dimensioning;
using System.ComponentModel;
using Ac.Mui;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// A public field, so XmlSerializer saves it. It raises no change notification when it changes.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    
    private bool _createDimensions;
    public bool CreateDimensions {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged(nameof(CreateDimensions));
        }
    }
    /// <summary>
    /// An auto-property, so changing it raises no PropertyChanged, unlike CreateDimensions.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Front, Back and Side map to localized labels. Any other enum value falls back to its
            // enum name.
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Side:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    return Position.ToString();
            }
        }
    }

    public DimensionSideAndJoinBetweenItem(){}

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
