/*
 * Holds which elevations dimensions are created relative to (front, side and back) plus a
 * read-only flag for the front option, and raises PropertyChanged for each of these.
 * SettingsChangeed keeps front selected and locked whenever side or back is on, and unlocks it
 * when both are off.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

public class VisibilityVM : INotifyPropertyChanged
{
    public VisibilityVM()
    {
    }
    /// <summary>
    /// Copies only Back, Front and Side; the precast flag and the read-only flag keep their
    /// defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }
    private bool _back = false;
    private bool _front = true;
    private bool _side = true;
    private bool _isMainGeomentryFrontReadOnly = true;

    /// <summary>
    /// Include precast concretes when concrete is selected
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }

    /// <summary>
    /// Create dimensions relative to front elevation
    /// </summary>
    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged("Front");
        }
    }

    /// <summary>
    /// Create dimensions relative to side elevations
    /// </summary>
    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged("Side");
        }
    }

    /// <summary>
    /// Create dimensions relative to back elevation
    /// </summary>
    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged("Back");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged("IsMainGeomentryFrontReadOnly");
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: with Side true, Front is forced to true and locked; clearing both Side and
            // Back unlocks it but leaves Front as it was. Each write is guarded, so if this runs
            // on the object's own PropertyChanged the nested calls find nothing left to change.
            if (Side == false && Back == false)
            {
                if (IsMainGeomentryFrontReadOnly == true)
                    IsMainGeomentryFrontReadOnly = false;
            }
            else
            {
                if (IsMainGeomentryFrontReadOnly == false)
                    IsMainGeomentryFrontReadOnly = true;

                if (Front == false)
                    Front = true;
            }
        }
        catch (Exception)
        {
        }
    }
    public VisibilityVM GetCopy()
    {
        // Unlike the copy constructor, this copies every field, including the precast and
        // read-only flags and the PropertyChanged delegate, so the copy notifies the same
        // subscribers.
        return (VisibilityVM)MemberwiseClone();
    }
}
