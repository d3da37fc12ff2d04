// Stand-in for the Engagement API: the file-room database, kept in one XML file that every call
// reads and every change writes back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Pfx.Engagement.API.Binder;
using Pfx.Engagement.API.Client;
using Pfx.Engagement.API.Staff;
using Pfx.Engagement.API.Staff.StaffRightsGroup;
using Pfx.Engagement.BL.Entities;

namespace Pfx.Engagement.Data
{
    public class DataContext
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DataContext));

        public static string SingletonSqlComputerName { get; set; }

        public static bool SingletonIsCentral { get; set; }

        /// <summary>
        /// ENGAGEMENT_DATA, else engagement-data.xml beside this assembly.
        /// </summary>
        private static string FilePath => Environment.GetEnvironmentVariable("ENGAGEMENT_DATA")
            ?? Path.Combine(Path.GetDirectoryName(typeof(DataContext).Assembly.Location), "engagement-data.xml");

        public List<FileRoomEntity> FileRooms { get; set; }

        public List<StaffEntity> Staff { get; set; }

        public List<StaffRightsGroupResponseDto> Groups { get; set; }

        public List<StaffDepartmentResponseDto> Departments { get; set; }

        public List<StaffTitleResponseDto> Titles { get; set; }

        public List<BinderTeamAssignedResponseDto> Teams { get; set; }

        public List<ClientResponseDto> Clients { get; set; }

        public List<BinderTypeResponseDto> BinderTypes { get; set; }

        public List<BinderResponseDto> Binders { get; set; }

        public List<(Guid Binder, Guid Member)> BinderStaff { get; set; }

        public List<(Guid Binder, Guid Member)> BinderTeams { get; set; }

        public static DataContext Load()
        {
            using (FileStream stream = File.OpenRead(FilePath))
            {
                return (DataContext)Serializer.Deserialize(stream);
            }
        }

        public void Save()
        {
            using (FileStream stream = File.Create(FilePath))
            {
                Serializer.Serialize(stream, this);
            }
        }
    }
}
