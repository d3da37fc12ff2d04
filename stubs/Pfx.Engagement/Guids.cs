// Stand-in for the Engagement API: typed ids, each a Guid that compares by value.
using System;
using System.Xml.Serialization;

namespace Pfx.Engagement.Infrastructure.Guids
{
    public abstract class TypedGuid
    {
        [XmlText]
        public Guid Guid { get; set; }

        public static implicit operator Guid(TypedGuid id) => id.Guid;

        public static bool operator ==(TypedGuid a, TypedGuid b) => Equals(a, b);

        public static bool operator !=(TypedGuid a, TypedGuid b) => !Equals(a, b);

        public override bool Equals(object obj) => obj is TypedGuid other && other.GetType() == GetType() && other.Guid == Guid;

        public override int GetHashCode() => Guid.GetHashCode();

        public override string ToString() => Guid.ToString();
    }

    public class FileRoomGuid : TypedGuid { }

    public class BinderGuid : TypedGuid { }

    public class StaffGuid : TypedGuid { }

    public class TeamGuid : TypedGuid { }

    public class ClientGuid : TypedGuid { }
}
