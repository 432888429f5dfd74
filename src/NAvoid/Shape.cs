/*
 * Wraps one native shape polygon and gives names to its connection pins. The constructor copies
 * the outline into a stack buffer for the native addShape call. AddPin maps each pin name to a
 * numeric class ID, the number that connectors pass to ConnEnd.atPin.
 */
using System;
using System.Collections.Generic;
using Avoid;

namespace NAvoid
{
    public class  Shape : IDisposable
    {

        /// <summary>
        /// Maps pin name to class ID; IDs come from _connectionPins_LastID and start at 1.
        /// </summary>
        public Dictionary<string, int> Pins;

        internal unsafe Avoid.ShapeRef* _shapeRef;

        private int _connectionPins_LastID;
        private string _name;

        internal Shape(Router router, string name, IList<Point> poly)
        {
            unsafe
            {
                // Points reach addShape in the order of poly, so that order defines the outline.
                Avoid.Point* points = stackalloc Avoid.Point[poly.Count];
                for (int i = 0; i < poly.Count; i++) points[i] = new Avoid.Point(poly[i].X, poly[i].Y);
                _shapeRef = router._router->addShape(points, (ulong)poly.Count);
            }
            Pins = new Dictionary<string, int>();
            _name = name;
        }

        public void AddPin(string name, double offset_x, double offset_y, Direction direction,
            bool exclusive, bool exclusive_by_orientation)
        {
    
            unsafe
            {
                int pinClassID;
                if (Pins.ContainsKey(name))
                {
                    pinClassID = Pins[name];
                }
                else
                {
                    // Example: AddPin("a"), AddPin("b"), AddPin("a") gives a=1 and b=2, and the
                    // third call reuses 1, adding another native pin in the same class.
                    var lastid = ++_connectionPins_LastID;
                    pinClassID = lastid;
                    Pins.Add(name,pinClassID);
                }


                // The pin object is not kept; only its class ID in Pins remains on the managed
                // side.
                var pin = new Avoid.ShapeConnectionPin(_shapeRef, (uint)pinClassID, offset_x, offset_y, true, 0.0, (uint)direction);
                pin.setExclusive(exclusive);
                pin.setExclusiveByOrientation(exclusive_by_orientation);
            }
        }

        public string Name() {
            return _name; }
        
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
