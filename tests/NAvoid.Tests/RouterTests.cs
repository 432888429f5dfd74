/*
 * Exercises the public Router surface on small scenes, each on its own router. Most scenes come
 * from TwoBoxes, whose facing pins sit at (20, 10) and (100, 10). Each test changes the scene,
 * calls ProcessTransaction and reads back routes, registries, flags or parameters. The tests
 * expect true from ProcessTransaction when some route was redone. They expect false when nothing
 * changed or a fixed route froze the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NAvoid;
using Xunit;

namespace NAvoid.Tests
{
    /// <summary>
    /// One test a job of the public surface: shapes, pins, connectors, routing and repaint.
    /// </summary>
    public class RouterTests
    {
        /// <summary>
        /// Enables both routing kinds, so a connector can switch with SetRoutingType; new
        /// connectors report PolyLine.
        /// </summary>
        internal static Router NewRouter() => new Router(RouterFlag.PolyLineRouting | RouterFlag.OrthogonalRouting);

        /// <summary>
        /// Two 20x20 boxes 80 apart with a pin on their facing sides, joined by connector "c".
        /// </summary>
        internal static Connector TwoBoxes(Router router, Direction leave = Direction.All)
        {
            // The four numbers act as top, left, bottom, right, so a covers x 0..20 and b covers x
            // 100..120, both on y 0..20. That puts a's pin at fraction (1, 0.5) at (20, 10) and
            // b's pin at (0, 0.5) at (100, 10).
            Shape a = router.AddRectangle("a", 0, 0, 20, 20);
            a.AddPin("p", 1, 0.5, leave, false, false);
            Shape b = router.AddRectangle("b", 0, 100, 20, 120);
            b.AddPin("p", 0, 0.5, Direction.All, false, false);
            return router.AddConnector("c", a, "p", b, "p");
        }

        [Fact]
        public void CreateAndDispose()
        {
            Router router = NewRouter();
            TwoBoxes(router);
            // Dispose empties both registries, and calling it a second time must not throw.
            router.Dispose();
            Assert.Empty(router.AttachedShapes());
            Assert.Empty(router.AttachedConnectors());
            router.Dispose();
        }

        [Fact]
        public void AddShapesAndList()
        {
            using Router router = NewRouter();
            Shape box = router.AddRectangle("box", 0, 0, 10, 20);
            Shape tri = router.AddShape("tri", new List<Point> { new Point(50, 0), new Point(60, 20), new Point(40, 20) });
            // AttachedShapes is keyed by name and returns the very Shape objects that were added.
            Assert.Equal(new[] { "box", "tri" }, router.AttachedShapes().Keys.OrderBy(k => k));
            Assert.Same(tri, router.AttachedShapes()["tri"]);
            Assert.Equal("box", box.Name());
            // A name already in use is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => router.AddRectangle("box", 0, 0, 1, 1));
        }

        [Fact]
        public void DeleteShapeByNameAndByObject()
        {
            using Router router = NewRouter();
            router.AddRectangle("one", 0, 0, 10, 10);
            Shape two = router.AddRectangle("two", 0, 20, 10, 30);
            router.DeleteShape("one");
            router.DeleteShape(two);
            Assert.Empty(router.AttachedShapes());
            // A deleted name is gone from the registry, so deleting "one" again finds no key.
            Assert.Throws<KeyNotFoundException>(() => router.DeleteShape("one"));
        }

        [Fact]
        public void MovedShapeTakesItsPinsAndRoutesAlong()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            router.ProcessTransaction();
            // b's pin follows the shape from (100, 10) to (100, 60), so c must be rerouted.
            router.MoveShape(router.AttachedShapes()["b"], 0, 50);
            Assert.True(router.ProcessTransaction());
            Assert.Equal(new Point(100, 60), c.Route().Last());
        }

        [Fact]
        public void PinsShareAClassByName()
        {
            using Router router = NewRouter();
            Shape s = router.AddRectangle("s", 0, 0, 10, 10);
            s.AddPin("a", 0, 0.5, Direction.Left, false, false);
            s.AddPin("b", 1, 0.5, Direction.Right, false, false);
            s.AddPin("a", 0.5, 0, Direction.Up, false, false);
            // Each new pin name gets the next class number, starting at 1. Reusing "a" keeps class
            // 1, so Pins maps names to classes, not to pins.
            Assert.Equal(new Dictionary<string, int> { { "a", 1 }, { "b", 2 } }, s.Pins);
        }

        [Fact]
        public void AddListAndDeleteConnectors()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            Assert.Same(c, router.AttachedConnectors()["c"]);
            // An unknown pin name fails with KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => router.AddConnector("d", router.AttachedShapes()["a"], "none", router.AttachedShapes()["b"], "p"));
            router.DeleteConnector("c");
            Assert.Empty(router.AttachedConnectors());
            // With no connector left, nothing is routed and ProcessTransaction reports false.
            Assert.False(router.ProcessTransaction());
        }

        [Fact]
        public void RoutesPolylineAndOrthogonal()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            router.AddRectangle("wall", -10, 50, 30, 70);
            Assert.Equal(RoutingTypes.PolyLine, c.GetRoutingType());
            Assert.True(router.ProcessTransaction());
            // The wall spans x 50..70 and y -10..30 across the line y = 10. The route therefore
            // goes over it through the wall's top corners pushed out by the default buffer of 4:
            // 50 - 4 = 46, 70 + 4 = 74, -10 - 4 = -14.
            Assert.Equal(new[] { new Point(20, 10), new Point(46, -14), new Point(74, -14), new Point(100, 10) }, c.Route());

            c.SetRoutingType(RoutingTypes.Orthogonal);
            Assert.True(router.ProcessTransaction());
            IList<Point> route = c.Route();
            Assert.Equal(new Point(20, 10), route.First());
            Assert.Equal(new Point(100, 10), route.Last());
            // The orthogonal route keeps the same ends but takes five segments to get round the
            // wall.
            Assert.Equal(5, route.Count - 1);
        }

        [Fact]
        public void CheckpointsAddedAndCleared()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            c.AddCheckPoint(60, 60);
            router.ProcessTransaction();
            Assert.Equal(new[] { new Point(20, 10), new Point(60, 60), new Point(100, 10) }, c.Route());
            c.ClearCheckPoints();
            router.ProcessTransaction();
            Assert.Equal(new[] { new Point(20, 10), new Point(100, 10) }, c.Route());
        }

        [Fact]
        public void FixedRouteKeptUntilCleared()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            router.ProcessTransaction();
            c.SetFixedExistingRoute();
            Assert.True(c.HasFixedRoute());
            router.MoveShape(router.AttachedShapes()["b"], 0, 50);
            // The fixed route ignores the moved shape, so nothing is rerouted and the end stays at
            // (100, 10) until ClearFixedRoute.
            Assert.False(router.ProcessTransaction());
            Assert.Equal(new Point(100, 10), c.Route().Last());
            c.ClearFixedRoute();
            Assert.False(c.HasFixedRoute());
            Assert.True(router.ProcessTransaction());
            Assert.Equal(new Point(100, 60), c.Route().Last());
        }

        [Fact]
        public void RepaintFlagAndEvent()
        {
            using Router router = NewRouter();
            Connector c = TwoBoxes(router);
            var repainted = new List<Connector>();
            router.ConnectorRepaint += (sender, e) => repainted.Add(e.Connector);
            router.ProcessTransaction();
            // The first routing raises ConnectorRepaint once for c and sets its flag;
            // PaintComplete then clears the flag.
            Assert.Equal(new[] { c }, repainted);
            Assert.True(c.NeedsRepaint());
            c.PaintComplete();
            Assert.False(c.NeedsRepaint());
            // An unchanged scene reroutes nothing, raises no event and leaves the flag clear.
            Assert.False(router.ProcessTransaction());
            Assert.Single(repainted);
            Assert.False(c.NeedsRepaint());
        }

        [Fact]
        public void RoutingParametersAndPenalties()
        {
            using Router router = NewRouter();
            // The defaults are a segment penalty of 10, no crossing penalty, and 4 for both the
            // shape buffer and the ideal nudging distance.
            Assert.Equal(10, router.RoutingParameter(RoutingParameters.SegmentPenalty));
            Assert.Equal(0, router.RoutingParameter(RoutingParameters.CrossingPenalty));
            Assert.Equal(4, router.RoutingParameter(RoutingParameters.ShapeBufferDistance));
            Assert.Equal(4, router.RoutingParameter(RoutingParameters.IdealNudgingDistance));
            router.SetRoutingParameter(RoutingParameters.ShapeBufferDistance, 8);
            router.SetRoutingPenalty(RoutingParameters.CrossingPenalty, 200);
            Assert.Equal(8, router.RoutingParameter(RoutingParameters.ShapeBufferDistance));
            // A penalty set through SetRoutingPenalty reads back through RoutingParameter.
            Assert.Equal(200, router.RoutingParameter(RoutingParameters.CrossingPenalty));

            Connector c = TwoBoxes(router);
            router.AddRectangle("wall", -10, 50, 30, 70);
            router.ProcessTransaction();
            // With the buffer at 8, the first bend moves from (46, -14) to (50 - 8, -10 - 8) =
            // (42, -18).
            Assert.Equal(new Point(42, -18), c.Route()[1]);
        }

        [Fact]
        public void RoutingOptions()
        {
            using Router router = NewRouter();
            // Nudging of orthogonal segments stays off until it is set.
            Assert.False(router.RoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments));
            router.SetRoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments, true);
            Assert.True(router.RoutingOption(NAvoid.RoutingOptions.NudgeOrthogonalSegments));
        }
    }
}
