/*
 * Unit tests for the alert and data objects and for Session. They cover duration text and seconds,
 * sorting data points and alerts in both directions, and a save/load round trip. That round trip
 * must fail once the file is overwritten with twelve zero bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TALVETIX;
using VELMEREX;
using Xunit;

public class ObjectTests
{
    static readonly DateTime T0 = new DateTime(2026, 1, 1, 10, 0, 0);

    /// <summary>
    /// Both readings carry value in "N". They sit at startSec and startSec + durationSec after T0,
    /// so the alert lasts durationSec.
    /// </summary>
    internal static FM200AlertObject Alert(int number, double startSec, double durationSec, double value, GlobalAlertType type)
    {
        return new FM200AlertObject
        {
            Number = number,
            AlertType = type,
            AlertReferenceStart = new FM200DataObject(T0.AddSeconds(startSec), value, "N"),
            AlertReferenceEnd = new FM200DataObject(T0.AddSeconds(startSec + durationSec), value, "N")
        };
    }

    [Fact]
    public void DurationCountsTheHours()
    {
        // 3725 s is 62 min 5 s. The text counts total minutes instead of splitting off hours, so
        // it gives "62:05".
        DateTime end = T0.AddSeconds(3725);
        Assert.Equal("62:05", FM200DataObject.GetDurationString(end, T0));
        Assert.Equal(3725, FM200DataObject.GetDuration(end, T0));
    }

    [Fact]
    public void DataObjectsSortByValueAndTime()
    {
        // Values and times are set so each sort gives its own order: by value descending 7, 3,
        // 1.5, and by time ascending (T0, +1 s, +2 s) 1.5, 3, 7.
        var data = new List<FM200DataObject> {
            new FM200DataObject(T0.AddSeconds(2), 7, "N"),
            new FM200DataObject(T0, 1.5, "N"),
            new FM200DataObject(T0.AddSeconds(1), 3, "N") };
        data.Sort(FM200DataObject.CompareByValueDesc);
        Assert.Equal(new[] { 7, 3, 1.5 }, data.Select(d => d.Value));
        data.Sort(FM200DataObject.CompareByTimeAsc);
        Assert.Equal(new[] { 1.5, 3, 7 }, data.Select(d => d.Value));
    }

    [Fact]
    public void AlertsSortByNumberTimeAndDurationBothWays()
    {
        // Starts of 20, 10 and 30 s with durations of 5, 30 and 1 s make the number, time and
        // duration orders all differ.
        var alerts = new List<FM200AlertObject> {
            Alert(1, 20, 5, 0, GlobalAlertType.NONE),
            Alert(2, 10, 30, 0, GlobalAlertType.NONE),
            Alert(3, 30, 1, 0, GlobalAlertType.NONE) };
        var orders = new Dictionary<Comparison<FM200AlertObject>, int[]> {
            { FM200AlertObject.CompareByNumberAsc, new[] { 1, 2, 3 } },
            { FM200AlertObject.CompareByNumberDesc, new[] { 3, 2, 1 } },
            { FM200AlertObject.CompareByTimeAsc, new[] { 2, 1, 3 } },
            { FM200AlertObject.CompareByTimeDesc, new[] { 3, 1, 2 } },
            { FM200AlertObject.CompareByDurationAsc, new[] { 3, 1, 2 } },
            { FM200AlertObject.CompareByDurationDesc, new[] { 2, 1, 3 } } };
        // Each sort begins from the previous order, but every key is distinct, so the result does
        // not depend on that order.
        foreach (var order in orders)
        {
            alerts.Sort(order.Key);
            Assert.Equal(order.Value, alerts.Select(a => a.Number));
        }
    }

    [Fact]
    public void SessionSavesAndLoadsValuesAndRefusesATornFile()
    {
        var session = new Session();
        // A new session's Guid must parse as a GUID.
        Assert.True(Guid.TryParse(session.Guid, out _));
        string file = Path.GetTempFileName();
        try
        {
            var values = new List<double>();
            Assert.True(session.SaveData(file, new List<double> { 1.25, -3, 42 }));
            // Loading into an empty list must return the saved values in order.
            Assert.True(session.LoadData(file, ref values));
            Assert.Equal(new[] { 1.25, -3, 42 }, values);

            // After this overwrite, LoadData must return false.
            File.WriteAllBytes(file, new byte[12]);
            Assert.False(session.LoadData(file, ref values));
        }
        finally
        {
            // Removes the temporary file even when an assertion fails.
            File.Delete(file);
        }
    }
}
