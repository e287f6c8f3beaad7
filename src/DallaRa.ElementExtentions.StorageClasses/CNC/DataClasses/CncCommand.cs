namespace DallaRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
	/// <summary>
	/// A CNC machining command.
	/// </summary>
	public enum CncCommand
	{
	}
}
