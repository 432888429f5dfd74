using System;
using NAvoid;

// Two boxes with a pin each and a third box between them; one connector routed around it,
// first as a polyline, then orthogonally.
foreach (RoutingTypes type in new[] { RoutingTypes.PolyLine, RoutingTypes.Orthogonal })
{
    using (var router = new Router(RouterFlag.PolyLineRouting | RouterFlag.OrthogonalRouting))
    {
        Shape left = router.AddRectangle("left", 0, 0, 20, 20);
        left.AddPin("out", 1, 0.5, Direction.Right, false, false);
        Shape right = router.AddRectangle("right", 0, 100, 20, 120);
        right.AddPin("in", 0, 0.5, Direction.Left, false, false);
        router.AddRectangle("between", -10, 50, 30, 70);

        Connector connector = router.AddConnector("link", left, "out", right, "in");
        connector.SetRoutingType(type);
        router.ProcessTransaction();

        Console.Write(type + ":");
        foreach (Point p in connector.Route()) Console.Write(" (" + p.X + ", " + p.Y + ")");
        Console.WriteLine();
    }
}
