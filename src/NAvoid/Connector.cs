using System;
using System.Collections.Generic;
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
