/*
 * Stores one CNC command entry (its code, distance from start or end, length and tolerance) and
 * raises PropertyChanged whenever any property is set, so bound views can refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DallaRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
	public class CncCommandInfo: INotifyPropertyChanged
	{
		private CncCommand command;
		private string commandCode = "";
		private double dimensionFromStartEnd;
		private double commandLength;
		private double commandTolerance;
		/// <summary>
		/// Leaves every field at its default, except CommandCode, which starts as an empty string.
		/// </summary>
		public CncCommandInfo()
		{
		}
		public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
		{
			this.command = command;
			this.commandCode = commandCode;
			this.dimensionFromStartEnd = dimensionFromStartEnd;
			this.commandLength = commandLength;
			this.commandTolerance = commandTolerance;
		}
		/// <summary>
		/// Each setter raises PropertyChanged even when the new value equals the old one.
		/// </summary>
		public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }
		public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }
		public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }
		public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }
		public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName supplies the calling property's name, e.g. "CommandLength" from that
		/// setter.
		/// </summary>
		private void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// With no subscribers the event is null, so nothing is raised.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

	}
}
