/*
 * Checks that a new SimpleDataCollection holds nine points with a fixed value sequence, dated one
 * per day starting tomorrow.
 */
using System;
using System.Linq;
using Xunit;

namespace XamDataChart_ShareXAxis.Tests
{
    public class SimpleDataCollectionTests
    {
        [Fact]
        public void HoldsNineBalancePointsOnePerDayFromTomorrow()
        {
            SimpleDataCollection points = new SimpleDataCollection();

            Assert.Equal(new double[] { 3, 1, 5, 2, 7, 2, 5, 1, 3 }, points.Select(p => p.MyValue));
            // Range(1, 9) yields day offsets 1 to 9, so the first point is tomorrow and the last
            // is nine days ahead.
            Assert.Equal(Enumerable.Range(1, 9).Select(d => DateTime.Today.AddDays(d)), points.Select(p => p.MyDate));
        }
    }
}
