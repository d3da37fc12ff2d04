// Stand-in for the Engagement API: the business-layer context that lists the file rooms.
using System;
using System.Collections.Generic;
using System.Linq;
using Pfx.Engagement.BL.Entities;
using Pfx.Engagement.Data;

namespace Pfx.Engagement.BL
{
    public interface IContext : IDisposable
    {
        List<IFileRoomEntity> GetAllCentralFileRooms();

        List<IFileRoomEntity> GetAllLocalFileRooms();
    }

    public class Context : IContext
    {
        public static IContext Instance => new Context();

        public List<IFileRoomEntity> GetAllCentralFileRooms() => FileRooms(true);

        public List<IFileRoomEntity> GetAllLocalFileRooms() => FileRooms(false);

        public void Dispose()
        {
        }

        private static List<IFileRoomEntity> FileRooms(bool central)
        {
            DataContext data = DataContext.Load();
            return data.FileRooms.Where(r => r.IsCentral == central).Select(r =>
            {
                r.Staff = data.Staff.FirstOrDefault(s => s.StaffGuid == r.StaffGuid);
                return (IFileRoomEntity)r;
            }).ToList();
        }
    }
}
