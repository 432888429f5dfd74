using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Avoid;

namespace NAvoid
{
    public class Connector : IDisposable
    {

        private string _name;

        //hold a reference to the C++ object which will be a pointer when the dll project is compiled
        internal unsafe ConnRef* _connRef;

        internal Router internal_router;

        /// <summary>
        /// Holds a list of pending CheckPoints until the call to setRoutingCheckpoints is made
        /// they are needed because the libavoidStyle CheckPoint struct does not exist in the dll
        /// </summary>
        internal IList<CheckPoint> _pendingCheckPoints;

        private GCHandle _handle;

        internal unsafe Connector(Router router, string name, Shape source, int sourcePin, Shape target, int targetPin)
        {
            _name = name;
            internal_router = router;
            _pendingCheckPoints = new List<CheckPoint>();
            _connRef = router._router->addConnector(ConnEnd.atPin(source._shapeRef, (uint)sourcePin),
                ConnEnd.atPin(target._shapeRef, (uint)targetPin));
            _handle = GCHandle.Alloc(this);
            _connRef->setCallback(&Module1.ConnectorRepaintFromHandle, (void*)GCHandle.ToIntPtr(_handle));
        }

        internal void FreeHandle()
        {
            if (_handle.IsAllocated) _handle.Free();
        }

        /// <summary>
        /// Pushes the queued checkpoints to the native connector, an empty queue included.
        /// </summary>
        internal void setRoutingCheckPoints()
        {
            unsafe
            {
                Avoid.Checkpoint* points = stackalloc Avoid.Checkpoint[_pendingCheckPoints.Count];
                for (int i = 0; i < _pendingCheckPoints.Count; i++)
                {
                    CheckPoint cp = _pendingCheckPoints[i];
                    points[i].point = new Avoid.Point(cp.Point.X, cp.Point.Y);
                    points[i].arrivalDirections = (uint)cp.Arrival;
                    points[i].departureDirections = (uint)cp.Departure;
                }
                _connRef->setRoutingCheckpoints(points, (ulong)_pendingCheckPoints.Count);
            }
        }

        /// <summary>
        /// The route's points from source to target, as the last ProcessTransaction left it.
        /// </summary>
        public IList<Point> Route()
        {
            var points = new List<Point>();
            unsafe
            {
                foreach (Avoid.Point p in _connRef->displayRoute()) points.Add(new Point(p.x, p.y));
            }
            return points;
        }

        public bool NeedsRepaint()
        {
            unsafe
            {
                return _connRef->needsRepaint();
            }

        }
        public void PaintComplete()
        {
            unsafe
            {
                // Resets the flag reported by NeedsRepaint, so call it after redrawing.
                _connRef->markAsPainted();
            }
        }

        public void SetRoutingType(RoutingTypes routingType)
        {
            unsafe
            {
                _connRef->setRoutingType((ConnType)routingType);
            }
        }
        public RoutingTypes GetRoutingType()
        {

            unsafe
            {
                return (RoutingTypes) _connRef->routingType();
            }
        }

        public string Name()
        {
            return _name;
        }

        public void AddCheckPoint(double x, double y)
        {
            // Arrival and departure are unrestricted here. The point is only queued until the next
            // ProcessTransaction.
            _pendingCheckPoints.Add(new CheckPoint(x, y, Direction.All, Direction.All));
        }
        public void AddCheckPoint(double x, double y, Direction arrival_direction, Direction departure_direction)
        {
            _pendingCheckPoints.Add(new CheckPoint(x, y, arrival_direction, departure_direction));
        }
        /// <summary>
        /// clears the pending checkpoints collection
        /// </summary>
        public void ClearCheckPoints()
        {
            // Only the queue is emptied. The native connector sees the change at the next
            // ProcessTransaction.
            _pendingCheckPoints.Clear();
        }

        public void SetFixedExistingRoute()
        {
            // Queued checkpoints are dropped before the route is fixed, so the next
            // ProcessTransaction does not push them.
            _pendingCheckPoints.Clear();
            unsafe {

                _connRef->setFixedExistingRoute();

            }
        }
            
        /// <summary>
        /// Checks if it has a fixed route
        /// </summary>
        /// <returns>true if a fixed route is set</returns>
        public bool HasFixedRoute()
        {
            unsafe
            {
                {
                    return _connRef->hasFixedRoute();
                }
            }
        }
        public void ClearFixedRoute()
        {
            // Queued checkpoints are discarded as well, not applied to the now unfixed route.
            _pendingCheckPoints.Clear();

            unsafe{_connRef->clearFixedRoute();}

        }
        
        private void CleanUp()
        {
            
        }

        protected virtual void Dispose(bool disposing)
        {
            {

                if (disposing)
                {
                   CleanUp(); 
                    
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
