/*
 * Checks the geometry of routes against routing rules rather than the API shape. AssertClear
 * measures each sampled point's distance to a rectangle, AssertOutside forbids a rectangle's open
 * interior, and AssertAxisParallel needs each segment to keep X or Y. Meets tells whether a route
 * reaches a horizontal stretch. Scenes reuse RouterTests.NewRouter and TwoBoxes, and rectangles
 * are given as top, left, bottom, right.
 */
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
        /// <summary>
        /// Walks each segment at k = 0..200, which is 201 evenly spaced points including both ends.
        /// Each point's Euclidean distance to the rectangle must be at least buffer, less 1e-6 for
        /// rounding.
        /// </summary>
        private static void AssertClear(IList<Point> route, double left, double top, double right, double bottom, double buffer)
        {
            for (int i = 1; i < route.Count; i++)
            {
                for (int k = 0; k <= 200; k++)
                {
                    double x = route[i - 1].X + (route[i].X - route[i - 1].X) * k / 200;
                    double y = route[i - 1].Y + (route[i].Y - route[i - 1].Y) * k / 200;
                    // dx and dy are how far x and y lie outside the rectangle's spans, and 0
                    // inside them. For example, (30, 10) against left 40, top -30 and bottom 50
                    // gives dx = 10, dy = 0 and a distance of 10.
                    double dx = Math.Max(Math.Max(left - x, 0), x - right), dy = Math.Max(Math.Max(top - y, 0), y - bottom);
                    Assert.True(Math.Sqrt(dx * dx + dy * dy) >= buffer - 1e-6, $"({x}, {y}) is within {buffer} of the shape");
                }
            }
        }

        /// <summary>
        /// Uses the same sampling, but forbids only the open interior, so a point may lie on an
        /// edge, as a route leaving a pin on that edge does.
        /// </summary>
        private static void AssertOutside(IList<Point> route, double left, double top, double right, double bottom)
        {
            for (int i = 1; i < route.Count; i++)
            {
                for (int k = 0; k <= 200; k++)
                {
                    double x = route[i - 1].X + (route[i].X - route[i - 1].X) * k / 200;
                    double y = route[i - 1].Y + (route[i].Y - route[i - 1].Y) * k / 200;
                    Assert.False(x > left + 1e-6 && x < right - 1e-6 && y > top + 1e-6 && y < bottom - 1e-6, $"({x}, {y}) is inside the shape");
                }
            }
        }

        private static void AssertAxisParallel(IList<Point> route)
        {
            // The comparison is exact, so consecutive points must share X or Y with no tolerance.
            for (int i = 1; i < route.Count; i++) Assert.True(route[i].X == route[i - 1].X || route[i].Y == route[i - 1].Y);
        }

        [Theory]
        [InlineData(RoutingTypes.PolyLine)]
        [InlineData(RoutingTypes.Orthogonal)]
        public void RouteKeepsClearOfShapesAndTheirBuffer(RoutingTypes type)
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            c.SetRoutingType(type);
            // The wall spans x 40..60 and y -30..50 across the line y = 10, so the route must bend
            // round it and stay at least the default buffer of 4 away.
            router.AddRectangle("wall", -30, 40, 50, 60);
            router.AddShape("tri", new List<Point> { new Point(75, -5), new Point(90, 25), new Point(60, 25) });
            router.ProcessTransaction();
            IList<Point> route = c.Route();
            AssertClear(route, 40, -30, 60, 50, 4);
            AssertClear(route, 60, -5, 90, 25, 0);
            // Only orthogonal routes must be axis-parallel; polyline routes may run at an angle.
            if (type == RoutingTypes.Orthogonal) AssertAxisParallel(route);
        }

        [Theory]
        [InlineData(RoutingTypes.PolyLine)]
        [InlineData(RoutingTypes.Orthogonal)]
        public void EndsInsideTheirShapeOrAnotherShapesBufferAreLeftAroundTheShapes(RoutingTypes type)
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 40, 40);
            // Pins at (0.5, 0.5) sit at the shape centres, (20, 20) and (220, 20), so each end
            // starts inside its own shape.
            a.AddPin("p", 0.5, 0.5, Direction.None, false, false);
            Shape b = router.AddRectangle("b", 0, 200, 40, 240);
            b.AddPin("p", 0.5, 0.5, Direction.None, false, false);
            // m spans x 100..140 and y -20..60 between the two centres, so the route must go round
            // it with the buffer of 4.
            router.AddRectangle("m", -20, 100, 60, 140);
            Connector centres = router.AddConnector("centres", a, "p", b, "p");
            router.AddRectangle("near", 100, 0, 120, 20);
            // close spans x 22..40, 2 units right of near at x 0..20, so close's left pin at (22,
            // 110) lies inside near's buffer.
            Shape close = router.AddRectangle("close", 100, 22, 120, 40);
            close.AddPin("p", 0, 0.5, Direction.None, false, false);
            Shape far = router.AddRectangle("far", 200, 0, 220, 20);
            // far's top pin sits at (10, 200).
            far.AddPin("p", 0.5, 0, Direction.None, false, false);
            Connector buffered = router.AddConnector("buffered", close, "p", far, "p");
            centres.SetRoutingType(type);
            buffered.SetRoutingType(type);
            router.ProcessTransaction();
            IList<Point> route = centres.Route();
            // The ends stay at the centres; only the route between them keeps clear of m.
            Assert.Equal((20.0, 20.0, 220.0, 20.0), (route[0].X, route[0].Y, route[^1].X, route[^1].Y));
            AssertClear(route, 100, -20, 140, 60, 4);
            IList<Point> other = buffered.Route();
            // The buffered end stays at (22, 110) rather than being moved out of near's buffer.
            // The route is only required to stay out of the insides of near and close.
            Assert.Equal((22.0, 110.0, 10.0, 200.0), (other[0].X, other[0].Y, other[^1].X, other[^1].Y));
            AssertOutside(other, 0, 100, 20, 120);
            AssertOutside(other, 22, 100, 40, 120);
            if (type == RoutingTypes.Orthogonal)
            {
                AssertAxisParallel(route);
                AssertAxisParallel(other);
            }
        }

        [Fact]
        public void CheckpointsArePassedInOrderAndLeftAsAllowed()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            c.SetRoutingType(RoutingTypes.Orthogonal);
            // Checkpoints are passed in the order added. Up on the first one makes the point after
            // (80, 50) keep x 80 with a smaller y.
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
            // The extra pin has another name, so it is not in class p and the route still starts
            // at (20, 10).
            a.AddPin("bottom", 0.5, 1, Direction.Down, false, false);
            c.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            IList<Point> route = c.Route();
            Assert.Equal(new Point(20, 10), route[0]);
            Assert.Equal(20, route[1].X);
            // Down on pin p means leaving toward larger y.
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
            // Both side pins are in one class, at (0, 10) and (20, 10). The one facing b gives the
            // cheapest route, a straight 80-unit line.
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
            // The first two connectors take different exclusive pins, at (20, 5) and (20, 15). The
            // third finds none free and gets an empty route, while the non-exclusive in pin serves
            // both ends.
            Assert.Equal(new Point(100, 10), first.Route().Last());
            Assert.Equal(new Point(100, 10), second.Route().Last());
        }

        [Fact]
        public void ExclusiveByOrientationKeepsOneConnectorPerDirection()
        {
            using Router router = RouterTests.NewRouter();
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            // The pin sits at a's top-right corner, (20, 0), with both flags set.
            a.AddPin("corner", 1, 0, Direction.All, true, true);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("in", 0, 0.5, Direction.All, false, false);
            Shape top = router.AddRectangle("top", -100, 0, -80, 20);
            // top spans x 0..20 and y -100..-80, so its pin at (10, -80) lies above a's corner.
            top.AddPin("in", 0.5, 1, Direction.All, false, false);
            Connector right = router.AddConnector("right", a, "corner", b, "in");
            Connector up = router.AddConnector("up", a, "corner", top, "in");
            Connector third = router.AddConnector("third", a, "corner", b, "in");
            foreach (Connector c in new[] { right, up, third }) c.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            Assert.True(right.Route()[1].X > 20);
            Assert.True(up.Route()[1].Y < 0);
            // right takes the rightward exit and up the upward one. third also goes to b and gets
            // no route.
            Assert.Empty(third.Route());
        }

        [Fact]
        public void SegmentPenaltyTradesLengthForFewerSegments()
        {
            using Router router = RouterTests.NewRouter();
            Connector c = RouterTests.TwoBoxes(router);
            router.AddRectangle("wall", -10, 50, 30, 70);
            // post spans x 56..64 and y -60..-44, above the wall.
            router.AddRectangle("post", -60, 56, -44, 64);
            router.ProcessTransaction();
            Assert.Equal(4, c.Route().Count);
            router.SetRoutingPenalty(RoutingParameters.SegmentPenalty, 50);
            router.ProcessTransaction();
            // With a segment penalty of 10 the route has three segments. At 50, a route one
            // segment shorter in count wins even when it is longer.
            Assert.Equal(3, c.Route().Count);
        }

        /// <summary>
        /// Whether the route meets the horizontal stretch at y between x0 and x1 (ends excluded).
        /// </summary>
        private static bool Meets(IList<Point> route, double y, double x0, double x1)
        {
            for (int i = 1; i < route.Count; i++)
            {
                Point p = route[i - 1], q = route[i];
                if (p.Y == y && q.Y == y)
                {
                    // A horizontal segment on y meets the stretch when its x range overlaps (x0,
                    // x1) by more than a point.
                    if (Math.Max(Math.Min(p.X, q.X), x0) < Math.Min(Math.Max(p.X, q.X), x1)) return true;
                }
                else if (Math.Min(p.Y, q.Y) <= y && y <= Math.Max(p.Y, q.Y))
                {
                    // Here the segment spans y without lying on it, so q.Y - p.Y cannot be 0. For
                    // example, p = (50, 0), q = (50, 20) and y = 10 give x = 50.
                    double x = p.X + (q.X - p.X) * (y - p.Y) / (q.Y - p.Y);
                    if (x > x0 && x < x1) return true;
                }
            }
            return false;
        }

        [Theory]
        [InlineData(RoutingTypes.PolyLine)]
        [InlineData(RoutingTypes.Orthogonal)]
        public void CrossingPenaltyRoutesAroundPlacedConnectors(RoutingTypes type)
        {
            using Router router = RouterTests.NewRouter();
            RouterTests.TwoBoxes(router).SetRoutingType(type);
            // down runs from top's pin (60, -40) to bottom's pin (60, 60), crossing c's line y =
            // 10 at x 60.
            Shape top = router.AddRectangle("top", -60, 50, -40, 70);
            top.AddPin("p", 0.5, 1, Direction.All, false, false);
            Shape bottom = router.AddRectangle("bottom", 60, 50, 80, 70);
            bottom.AddPin("p", 0.5, 0, Direction.All, false, false);
            Connector down = router.AddConnector("down", top, "p", bottom, "p");
            down.SetRoutingType(type);
            router.ProcessTransaction();
            // With no crossing penalty the crossing is taken and the route stays two points.
            Assert.Equal(2, down.Route().Count);
            router.SetRoutingPenalty(RoutingParameters.CrossingPenalty, 1000);
            router.ProcessTransaction();
            Assert.True(down.Route().Count > 2);
            // At 1000 the route must reach y = 10 outside (20, 100), so it no longer crosses c.
            Assert.False(Meets(down.Route(), 10, 20, 100));

            // A placed route that only touches the straight line and turns back is no crossing.
            using Router touching = RouterTests.NewRouter();
            // upper's pin is (30, -10) and lower's pin is (30, 30). The checkpoint takes bracket
            // out to (60, 10) on straight's line x = 60, and back.
            Shape upper = touching.AddRectangle("upper", -20, 10, 0, 30);
            upper.AddPin("p", 1, 0.5, Direction.All, false, false);
            Shape lower = touching.AddRectangle("lower", 20, 10, 40, 30);
            lower.AddPin("p", 1, 0.5, Direction.All, false, false);
            Connector bracket = touching.AddConnector("bracket", upper, "p", lower, "p");
            bracket.SetRoutingType(type);
            bracket.AddCheckPoint(60, 10, Direction.All, Direction.Down);
            touching.AddRectangle("top", -60, 50, -40, 70).AddPin("p", 0.5, 1, Direction.All, false, false);
            touching.AddRectangle("bottom", 60, 50, 80, 70).AddPin("p", 0.5, 0, Direction.All, false, false);
            Connector straight = touching.AddConnector("straight", touching.AttachedShapes()["top"], "p", touching.AttachedShapes()["bottom"], "p");
            straight.SetRoutingType(type);
            touching.SetRoutingPenalty(RoutingParameters.CrossingPenalty, 1000);
            touching.ProcessTransaction();
            // bracket touches (60, 10) and turns back, so straight keeps its single segment
            // despite the 1000 penalty.
            Assert.True(Meets(bracket.Route(), 10, 59, 61));
            Assert.Equal(2, straight.Route().Count);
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
            // Pins p and q sit at y 5 and 15, and the wall at x 50..70, y -10..60 sends both
            // routes over its top.
            router.AddRectangle("wall", -10, 50, 60, 70);
            Connector one = router.AddConnector("one", a, "p", b, "p");
            Connector two = router.AddConnector("two", a, "q", b, "q");
            one.SetRoutingType(RoutingTypes.Orthogonal);
            two.SetRoutingType(RoutingTypes.Orthogonal);
            router.ProcessTransaction();
            Assert.Contains(-14, one.Route().Select(p => p.Y));
            // Without nudging, both routes share the top run at -10 - 4 = -14.
            Assert.Contains(-14, two.Route().Select(p => p.Y));

            router.SetRoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments, true);
            Assert.True(router.ProcessTransaction());
            Assert.Contains(-16, one.Route().Select(p => p.Y));
            // Nudging by the ideal distance of 4 spreads the runs to -16 and -12 on either side of
            // -14, while the ends stay on their pins.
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
                // The fractions 0.2, 0.5 and 0.8 place the pins at y 4, 10 and 16.
                a.AddPin("p" + y, 1, y, Direction.Right, false, false);
                b.AddPin("p" + y, 0, y, Direction.Left, false, false);
                router.AddConnector("c" + y, a, "p" + y, b, "p" + y).SetRoutingType(RoutingTypes.Orthogonal);
            }
            router.ProcessTransaction();
            foreach (Connector c in router.AttachedConnectors().Values) tops.Add(c.Route().Min(p => p.Y));
            // The three runs lie 4 apart, and the lowest, at -12, sits 4 / 2 = 2 above the wall
            // top at -10 rather than the full buffer of 4.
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
            // The deleted pin's point (100, 10) stays as the end, and the new wall forces a bend.
            Assert.Equal(new Point(100, 10), c.Route().Last());
            Assert.True(c.Route().Count > 2);
        }

        [Fact]
        public void UnknownParameterOrOptionThrows()
        {
            using Router router = RouterTests.NewRouter();
            // Values the router does not know are rejected with ArgumentOutOfRangeException for
            // both parameters and options.
            Assert.Throws<ArgumentOutOfRangeException>(() => router.SetRoutingParameter((RoutingParameters)4, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => router.RoutingOption((NAvoid.RoutingOptions)1));
        }
    }
}
