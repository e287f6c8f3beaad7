/// <summary>
/// Which elements of a view get dimensions: those in front, at the back or at the sides.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Sides
}
