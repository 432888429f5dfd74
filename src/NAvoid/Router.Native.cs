using System;

namespace NAvoid
{
    public partial class Router
    {
        private static unsafe Avoid.Router* CreateRouter(RouterFlag flags)
        {
            return Avoid.Router.create((uint)flags);
        }

        /// <summary>
        /// Frees the native router with all its shapes, pins and connectors, and the handles that
        /// let the connectors' repaint callbacks reach them.
        /// </summary>
        private unsafe void DisposeRouter()
        {
            if (_router == null) return;
            foreach (Connector conn in _attachedConnectors.Values) conn.FreeHandle();
            Avoid.Router.destroy(_router);
            _router = null;
            _attachedShapes.Clear();
            _attachedConnectors.Clear();
        }

        /// <summary>
        /// Joins a pin of one shape to a pin of another; pins are named as in Shape.Pins. A
        /// duplicate connector name throws, as the dictionary does.
        /// </summary>
        public Connector AddConnector(string name, Shape source, string sourcePin, Shape target, string targetPin)
        {
            if (_attachedConnectors.ContainsKey(name)) throw new ArgumentException("A connector named " + name + " exists already.", nameof(name));
            Connector retVal = new Connector(this, name, source, source.Pins[sourcePin], target, target.Pins[targetPin]);
            _attachedConnectors.Add(name, retVal);
            return retVal;
        }
    }
}
