// Stand-in for the Engagement API: the business entities that the store keeps.
using System.Xml.Serialization;
using Pfx.Engagement.Infrastructure.Guids;

namespace Pfx.Engagement.BL.Entities
{
    public interface IFileRoomEntity
    {
        FileRoomGuid FileRoomGuid { get; }

        string ComputerName { get; }

        StaffEntity Staff { get; }
    }

    public class FileRoomEntity : IFileRoomEntity
    {
        public FileRoomGuid FileRoomGuid { get; set; }

        public string Name { get; set; }

        public string ComputerName { get; set; }

        public bool IsCentral { get; set; }

        /// <summary>
        /// The staff member a local file room belongs to; none for a central one.
        /// </summary>
        public StaffGuid StaffGuid { get; set; }

        [XmlIgnore]
        public StaffEntity Staff { get; set; }

        public override string ToString() => Name;
    }

    public class StaffEntity
    {
        public StaffGuid StaffGuid { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public string Name { get; set; }

        public int StaffGroupId { get; set; }

        public short? DepartmentId { get; set; }

        public int StaffPositionId { get; set; }
    }
}

namespace Pfx.Engagement.BL.Entities.Enums
{
    public enum PeriodSequence
    {
        None,
        Year,
        Semiannual,
        Quarter,
        Month
    }
}
