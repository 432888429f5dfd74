using System;
using System.Collections.Generic;
using System.Linq;
using NAvoid;
using Xunit;

namespace NAvoid.Tests
{
    /// <summary>
    /// The routing rules the jobs rest on: clearance, axis-parallel segments, checkpoints, pin
    /// choice and exclusivity, penalties, nudging, and what deleting a shape leaves behind.
    /// </summary>
    public class RoutingRuleTests
    {
        private static void AssertClear(IList<Point> route, double left, double top, double right, double bottom, double buffer)
        {
            for (int i = 1; i < route.Count; i++)
            {
                for (int k = 0; k <= 200; k++)
                {
                    double x = route[i - 1].X + (route[i].X - route[i - 1].X) * k / 200;
                    double y = route[i - 1].Y + (route[i].Y - route[i - 1].Y) * k / 200;
                    double dx = Math.Max(Math.Max(left - x, 0), x - right), dy = Math.Max(Math.Max(top - y, 0), y - bottom);
                    Assert.True(Math.Sqrt(dx * dx + dy * dy) >= buffer - 1e-6, $"({x}, {y}) is within {buffer} of the shape");
                }
            }
        }

        [Theory]
        [InlineData(RoutingTypes.PolyLine)]
        [InlineData(RoutingTypes.Orthogonal)]
        public void RouteKeepsClearOfShapesAndTheirBuffer(RoutingTypes type)
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            c.SetRoutingType(type);
            router.AddRectangle("wall", -30, 40, 50, 60);
            router.AddShape("tri", new List<Point> { new Point(75, -5), new Point(90, 25), new Point(60, 25) });
            router.ProcessTransaction();
            IList<Point> route = c.Route();
            AssertClear(route, 40, -30, 60, 50, 4);
            AssertClear(route, 60, -5, 90, 25, 0);
            if (type == RoutingTypes.Orthogonal)
            {
                for (int i = 1; i < route.Count; i++) Assert.True(route[i].X == route[i - 1].X || route[i].Y == route[i - 1].Y);
            }
        }

        [Fact]
        public void CheckpointsArePassedInOrderAndLeftAsAllowed()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            c.SetRoutingType(RoutingTypes.Orthogonal);
            c.AddCheckPoint(80, 50, Direction.All, Direction.Up);
            c.AddCheckPoint(40, 50);
            router.ProcessTransaction();
            IList<Point> route = c.Route();
            int first = route.IndexOf(new Point(80, 50));
            Assert.True(first > 0);
            Assert.Equal(80, route[first + 1].X);
            Assert.True(route[first + 1].Y < 50);
            Assert.True(route.IndexOf(new Point(40, 50)) > first);
        }

        [Fact]
        public void PinLeavesOnlyInItsDirections()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router, Direction.Down);
            Shape a = router.AttachedShapes()["a"];
            a.AddPin("bottom", 0.5, 1, Direction.Down, false, false);
            c.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            IList<Point> route = c.Route();
            Assert.Equal(new Point(20, 10), route[0]);
            Assert.Equal(20, route[1].X);
            Assert.True(route[1].Y > 10);
        }

        [Fact]
        public void CheapestPinOfTheClassIsChosen()
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            a.AddPin("side", 0, 0.5, Direction.All, false, false);
            a.AddPin("side", 1, 0.5, Direction.All, false, false);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("p", 0, 0.5, Direction.All, false, false);
            Connector c = router.AddConnector("c", a, "side", b, "p");
            router.ProcessTransaction();
            Assert.Equal(new[] { new Point(20, 10), new Point(100, 10) }, c.Route());
        }

        [Fact]
        public void ExclusivePinsServeOneConnectorEach()
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            a.AddPin("out", 1, 0.25, Direction.All, true, false);
            a.AddPin("out", 1, 0.75, Direction.All, true, false);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("in", 0, 0.5, Direction.All, false, false);
            Connector first = router.AddConnector("first", a, "out", b, "in");
            Connector second = router.AddConnector("second", a, "out", b, "in");
            Connector third = router.AddConnector("third", a, "out", b, "in");
            router.ProcessTransaction();
            Assert.NotEqual(first.Route()[0], second.Route()[0]);
            Assert.Empty(third.Route());
            Assert.Equal(new Point(100, 10), first.Route().Last());
            Assert.Equal(new Point(100, 10), second.Route().Last());
        }

        [Fact]
        public void ExclusiveByOrientationKeepsOneConnectorPerDirection()
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            a.AddPin("corner", 1, 0, Direction.All, true, true);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("in", 0, 0.5, Direction.All, false, false);
            Shape top = router.AddRectangle("top", -100, 0, -80, 20);
            top.AddPin("in", 0.5, 1, Direction.All, false, false);
            Connector right = router.AddConnector("right", a, "corner", b, "in");
            Connector up = router.AddConnector("up", a, "corner", top, "in");
            Connector third = router.AddConnector("third", a, "corner", b, "in");
            foreach (Connector c in new[] { right, up, third }) c.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            Assert.True(right.Route()[1].X > 20);
            Assert.True(up.Route()[1].Y < 0);
            Assert.Empty(third.Route());
        }

        [Fact]
        public void SegmentPenaltyTradesLengthForFewerSegments()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            router.AddRectangle("wall", -10, 50, 30, 70);
            router.AddRectangle("post", -60, 56, -44, 64);
            router.ProcessTransaction();
            Assert.Equal(4, c.Route().Count);
            router.SetRoutingPenalty(RoutingParameters.SegmentPenalty, 50);
            router.ProcessTransaction();
            Assert.Equal(3, c.Route().Count);
        }

        [Fact]
        public void CrossingPenaltyRoutesAroundPlacedConnectors()
        {
            using Router router = RouterTests.NewRouter();
            RouterTests.TwoBoxes(router);
            Shape top = router.AddRectangle("top", -60, 50, -40, 70);
            top.AddPin("p", 0.5, 1, Direction.All, false, false);
            Shape bottom = router.AddRectangle("bottom", 60, 50, 80, 70);
            bottom.AddPin("p", 0.5, 0, Direction.All, false, false);
            Connector down = router.AddConnector("down", top, "p", bottom, "p");
            router.ProcessTransaction();
            Assert.Equal(2, down.Route().Count);
            router.SetRoutingPenalty(RoutingParameters.CrossingPenalty, 1000);
            router.ProcessTransaction();
            IList<Point> route = down.Route();
            Assert.True(route.Count > 2);
            Assert.DoesNotContain(route, p => p.X > 20 && p.X < 100 && Math.Abs(p.Y - 10) < 1e-9);
        }

        [Fact]
        public void NudgingSpreadsSharedSegments()
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            a.AddPin("p", 1, 0.25, Direction.Right, false, false);
            a.AddPin("q", 1, 0.75, Direction.Right, false, false);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("p", 0, 0.25, Direction.Left, false, false);
            b.AddPin("q", 0, 0.75, Direction.Left, false, false);
            router.AddRectangle("wall", -10, 50, 60, 70);
            Connector one = router.AddConnector("one", a, "p", b, "p");
            Connector two = router.AddConnector("two", a, "q", b, "q");
            one.SetRoutingType(RoutingTypes.Orthogonal);
            two.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            Assert.Contains(-14, one.Route().Select(p => p.Y));
            Assert.Contains(-14, two.Route().Select(p => p.Y));

            router.SetRoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments, true);
            Assert.True(router.ProcessTransaction());
            Assert.Contains(-16, one.Route().Select(p => p.Y));
            Assert.Contains(-12, two.Route().Select(p => p.Y));
            Assert.Equal(new Point(20, 5), one.Route()[0]);
            Assert.Equal(new Point(100, 15), two.Route().Last());
        }

        [Fact]
        public void NudgedSegmentsStayHalfADistanceClearOfShapes()
        {
            using Router router = RouterTests.NewRouter();
            router.SetRoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments, true);
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            router.AddRectangle("wall", -10, 50, 60, 70);
            var tops = new List<double>();
            foreach (double y in new[] { 0.2, 0.5, 0.8 })
            {
                a.AddPin("p" + y, 1, y, Direction.Right, false, false);
                b.AddPin("p" + y, 0, y, Direction.Left, false, false);
                router.AddConnector("c" + y, a, "p" + y, b, "p" + y).SetRoutingType(RoutingTypes.Orthogonal);
            }
            router.ProcessTransaction();
            foreach (Connector c in router.AttachedConnectors().Values) tops.Add(c.Route().Min(p => p.Y));
            Assert.Equal(new[] { -20.0, -16.0, -12.0 }, tops.OrderBy(y => y));
        }

        [Fact]
        public void DeletedShapeLeavesTheEndWhereItsPinWas()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            router.ProcessTransaction();
            router.DeleteShape("b");
            router.AddRectangle("wall", -10, 50, 30, 70);
            router.ProcessTransaction();
            Assert.Equal(new Point(100, 10), c.Route().Last());
            Assert.True(c.Route().Count > 2);
        }

        [Fact]
        public void UnknownParameterOrOptionThrows()
        {
            using Router router = RouterTests.NewRouter();
            Assert.Throws<ArgumentOutOfRangeException>(() => router.SetRoutingParameter((RoutingParameters)4, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => router.RoutingOption((NAvoid.RoutingOptions)1));
        }
    }
}
