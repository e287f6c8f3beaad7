namespace DallaRa.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument that carries a value.
    /// </summary>
    interface IArgument<T>
    {
        T Value { get; }
    }
}
