/*
 * Holds one dimensioning option for a position of elements in a view: whether to create dimensions
 * there and whether to join dimensions between positions, plus a localized label derived from the
 * position. Only CreateDimensions raises PropertyChanged, so changing Position or
 * JoinDimensionsBetweenPositions notifies no binding.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using DallaRa.Revit.FramingExtensions4D.Annotations;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    public DimensionElementsInViewPosition Position;
    
    private bool _createDimensions;
    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }

    public bool JoinDimensionsBetweenPositions { get; set; }

    /// <summary>
    /// Not serialized; it is recomputed from Position on every read, and a position with no listed
    /// case shows its enum member name.
    /// </summary>
    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Ac.Mui.Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Ac.Mui.Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Ac.Mui.Localization.GetString("labelSideElementsInView");
                default:
                    return Position.ToString();
            }
        }
    }

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
