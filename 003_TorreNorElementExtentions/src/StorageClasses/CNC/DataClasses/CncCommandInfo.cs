/*
 * Holds one CNC command with its code, its distance from the start or end, its length and its
 * tolerance, as a plain data record whose properties read and write the backing fields directly.
 */
using System.ComponentModel;

namespace TorreNor.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged
{
    /// <summary>
    /// Left null by the parameterless constructor; the null-forgiving initializer only silences
    /// nullable warnings, so Command reads null until it is assigned.
    /// </summary>
    private CncCommand command = null!;

    private string commandCode = "";
    private double dimensionFromStartEnd;
    private double commandTolerance;
    private double commandLength;

    public CncCommandInfo()
    {
    }

    /// <summary>
    /// Length comes before tolerance in the argument order, unlike the field order.
    /// </summary>
    public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd,
        double commandLength, double commandTolerance)
    {
        this.command = command;
        this.commandCode = commandCode;
        this.dimensionFromStartEnd = dimensionFromStartEnd;
        this.commandLength = commandLength;
        this.commandTolerance = commandTolerance;
    }


    public CncCommand Command
    {
        get => command;
        set => command = value;
    }

    public string CommandCode
    {
        get => commandCode;
        set => commandCode = value;
    }

    public double DimensionFromStartEnd
    {
        get => dimensionFromStartEnd;
        set => dimensionFromStartEnd = value;
    }

    public double CommandTolerance
    {
        get => commandTolerance;
        set => commandTolerance = value;
    }

    public double CommandLength
    {
        get => commandLength;
        set => commandLength = value;
    }
#pragma warning disable CS0067
    public event PropertyChangedEventHandler? PropertyChanged;
#pragma warning restore CS0067
}
