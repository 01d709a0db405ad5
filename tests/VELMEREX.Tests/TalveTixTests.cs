/*
 * Tests TalveTix helpers. They cover unit text for each unit and level with "?" for pairs it does
 * not list, the number format per decimal count, delimiter counting, and the skip counts for
 * sampling rates.
 */
using TALVETIX;
using Xunit;

public class TalveTixTests
{
    [Fact]
    public void UnitToTextNamesEachLevelAndMarksUnlistedPairs()
    {
        Assert.Equal("N", TalveTix.UnitToText(GlobalUnits.N, GlobalLevel.Standard));
        Assert.Equal("klbs", TalveTix.UnitToText(GlobalUnits.LBS, GlobalLevel.Kilo));
        Assert.Equal("MN", TalveTix.UnitToText(GlobalUnits.N, GlobalLevel.Mega));
        // For kg_kp at kilo level, a conversion note is expected in place of a unit symbol.
        Assert.Equal("(1 kp = 9,80665N)", TalveTix.UnitToText(GlobalUnits.kg_kp, GlobalLevel.Kilo));
        Assert.Equal("?", TalveTix.UnitToText(GlobalUnits.inches, GlobalLevel.Standard));
        // A cast level value of 9 is expected to give "?".
        Assert.Equal("?", TalveTix.UnitToText(GlobalUnits.N, (GlobalLevel)9));
    }

    [Fact]
    public void YFormatStringForListedAndUnlistedCounts()
    {
        Assert.Equal("0.00", TalveTix.GetYFormatString(GlobalDecPlaces.Two));
        // THREE is expected to yield "!" in place of a format string.
        Assert.Equal("!", TalveTix.GetYFormatString(GlobalDecPlaces.THREE));
    }

    [Fact]
    public void CountCharCountsEveryDelimiter()
    {
        // Every listed delimiter counts: two semicolons plus one comma give 3.
        Assert.Equal(3, TalveTix.CountChar("a;b,c;d", new[] { ';', ',' }));
    }

    [Fact]
    public void SampleRateSkipValues()
    {
        // The rate recommended for 57600 baud must skip 6 values.
        Assert.Equal(6, TalveTix.getSampleRateSkipValue(TalveTix.RecommendedSamplingRate(57600)));
        Assert.Equal(4, TalveTix.getSampleRateSkipValue(GlobalSamplingRate._2_Hz));
        Assert.Equal(2, TalveTix.getSampleRateSkipValue(GlobalSamplingRate._1_Hz));
        Assert.Equal(1, TalveTix.getSampleRateSkipValue(GlobalSamplingRate.SRATE_6));
    }
}
