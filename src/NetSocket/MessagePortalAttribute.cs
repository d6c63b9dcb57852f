/*
 * Marks a message class with its id: [MessagePortal(50050)]. The attribute value, the class's
 * t_msg_type and the msg_type_ its constructor sets are the same number. Create finds the class
 * for an id, so that the network client can decode a frame into a fresh message.
 */
using System;
using System.Collections.Generic;

namespace NetSocket.Request
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class MessagePortalAttribute : Attribute
    {
        private static Dictionary<uint, Type> _types;

        public readonly ushort msg_type;

        public MessagePortalAttribute(ushort msg_type)
        {
            this.msg_type = msg_type;
        }

        /// <summary>A new instance of the message class marked with this id, or null if none is.</summary>
        public static Protocol_base Create(uint msg_type)
        {
            if (_types == null)
            {
                Dictionary<uint, Type> types = new Dictionary<uint, Type>();
                foreach (Type t in typeof(MessagePortalAttribute).Assembly.GetTypes())
                {
                    foreach (MessagePortalAttribute a in t.GetCustomAttributes(typeof(MessagePortalAttribute), false))
                        types[a.msg_type] = t;
                }
                _types = types;
            }
            Type type;
            return _types.TryGetValue(msg_type, out type) ? (Protocol_base)Activator.CreateInstance(type) : null;
        }
    }
}
