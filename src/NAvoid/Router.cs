/*
 * Keeps a native Avoid router together with the managed Shape and Connector wrappers attached to
 * it, each indexed by its name. AddRectangle and AddShape build a native shape and record it under
 * its name. Deletions deregister the native object first and then drop the name from the
 * dictionary. ProcessTransaction pushes each connector's queued checkpoints before the native
 * router reroutes, and connector repaints reach callers through the ConnectorRepaint event.
 */
using System;
using System.Collections.Generic;
using Avoid;

namespace NAvoid
{
    public partial class Router : IDisposable

    {

        /// <summary>
        /// Native router created in the constructor; every wrapper method below dereferences it.
        /// </summary>
        internal unsafe Avoid.Router* _router;
        private IDictionary<string, Shape> _attachedShapes;
        private IDictionary<string, Connector> _attachedConnectors;

        public unsafe Router(RouterFlag flags) 
        {
            _router = CreateRouter(flags);
            _attachedShapes = new Dictionary<string, Shape>();
            _attachedConnectors = new Dictionary<string, Connector>();
        }

        /// <summary>
        /// Checkpoints are pushed before processTransaction so the reroute sees them; an empty list
        /// is still pushed, so cleared checkpoints also reach the native side.
        /// </summary>
        public bool ProcessTransaction()
        {

            foreach (var conn in _attachedConnectors.Values)
            {
                conn.setRoutingCheckPoints();
            }

            unsafe { return _router->processTransaction(); }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no shape with that name is attached.
        /// </summary>
        public void DeleteShape(string name)
        {
            DeleteShape(_attachedShapes[name]);
        }
        public void DeleteShape(Shape shape)
        {

            unsafe { _router->deregisterShape(shape._shapeRef); }
            
            //remove the shape from the collection
            _attachedShapes.Remove(shape.Name());

        }
        
        /// <summary>
        /// xmove and ymove go unchanged to the native moveShape; the wrapper stores no geometry of
        /// its own, so nothing managed changes here.
        /// </summary>
        public void MoveShape(Shape shape, double xmove, double ymove)
        {

            unsafe { _router->moveShape(shape._shapeRef, xmove, ymove); }

        }

        /// <summary>
        /// Throws KeyNotFoundException when no connector with that name is attached.
        /// </summary>
        public void DeleteConnector(string name)
        {
            DeleteConnector(_attachedConnectors[name]);
        }
        /// <summary>
        /// Deregisters the native connector, then frees the GCHandle the Connector allocated as its
        /// callback context, so the garbage collector can reclaim the wrapper once nothing else
        /// references it.
        /// </summary>
        public void DeleteConnector(Connector conn)
        {
            
                unsafe {
                    _router->deregisterConnector(conn._connRef);
                }
            conn.FreeHandle();

            //delete the connector from the collection
            _attachedConnectors.Remove(conn.Name());

        }

        /// <summary>
        /// Sends the value through Module1.SetRoutingParameter with the raw router pointer rather
        /// than calling the router's own method as SetRoutingParameter does.
        /// </summary>
        public void SetRoutingPenalty(RoutingParameters penType, double penVal)
        {

            unsafe
            {
                Module1.SetRoutingParameter(_router, (Avoid.RoutingParameter)penType, penVal);
            }
        }

        /// <summary>
        /// RoutingParameters is cast straight to the native enum, so the two enums must keep
        /// matching numeric values; the same holds for RoutingOptions below.
        /// </summary>
        public void SetRoutingParameter(RoutingParameters parameter, double value)
        {
            unsafe
            {
                _router->setRoutingParameter((Avoid.RoutingParameter)parameter, value);
            }
        }

        public double RoutingParameter(RoutingParameters parameter)
        {

            unsafe
            {
                return _router->routingParameter((Avoid.RoutingParameter)parameter);
            }
        }

        public void SetRoutingOption(RoutingOptions option, bool value)
        {
            unsafe
            {
                _router->setRoutingOption((Avoid.RoutingOption)option, value);
            }
        }
        public bool RoutingOption(RoutingOptions option)
        {
            unsafe
            {
                return _router->routingOption((Avoid.RoutingOption)option);
            }
        }

        /// <summary>
        /// Corners go clockwise from top-right: top 0, left 0, bottom 10, right 20 gives (20,0),
        /// (20,10), (0,10), (0,0).
        /// </summary>
        public Shape AddRectangle(string name, double top, double left, double bottom, double right)
        {
            IList<Point> poly = new List<Point>();
            poly.Add(new Point(right, top));
            poly.Add(new Point(right, bottom));
            poly.Add(new Point(left, bottom));
            poly.Add(new Point(left, top));

            
            Shape retVal = new Shape(this, name, poly);
            // Names must be unique, because Dictionary.Add throws ArgumentException on a duplicate
            // key.
            _attachedShapes.Add(name, retVal);
            return retVal;
        }
        public Shape AddShape(string name, IList<Point> poly)
        {
            Shape retVal = new Shape(this, name, poly);
            _attachedShapes.Add(name, retVal);
            return retVal;
        }
        /// <summary>
        /// Returns the router's own dictionary rather than a copy, so edits through it change the
        /// router's bookkeeping.
        /// </summary>
        public IDictionary<string, Shape> AttachedShapes()
        {
            return _attachedShapes;
        }
        public IDictionary<string, Connector> AttachedConnectors()
        {
            return _attachedConnectors;
        }
        
        public event EventHandler<ConnectorRepaintEventArgs> ConnectorRepaint;
        
         
        /// <summary>
        /// Wraps the connector in event args and raises ConnectorRepaint with this router as
        /// sender.
        /// </summary>
        internal void OnConnectorRepaint(Connector conn)
        {
            ConnectorRepaintEventArgs e = new ConnectorRepaintEventArgs();
            e.Connector = conn;

            OnConnectorRepaint(this, e);
        }
        protected void OnConnectorRepaint(object sender, ConnectorRepaintEventArgs e)
        {
            //we must make a local copy of the event object as ConnectorRepaint could be reassigned
            //leading to a null exception
            EventHandler<ConnectorRepaintEventArgs> connectorRepaintEvent = ConnectorRepaint;
            connectorRepaintEvent?.Invoke(sender, e);
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            {
                
                // When disposing is false nothing is released here.
                if (disposing)
                {
                    DisposeRouter();

                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
