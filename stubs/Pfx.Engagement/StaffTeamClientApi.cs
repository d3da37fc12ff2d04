// Stand-in for the Engagement API: staff, rights groups, teams and clients, read from the store.
using System.Collections.Generic;
using System.Linq;
using Pfx.Engagement.Data;
using Pfx.Engagement.Infrastructure.Guids;

namespace Pfx.Engagement.API.Staff
{
    public interface IStaffApi
    {
        List<StaffResponseDto> GetAll(IApiContext context);

        List<StaffDepartmentResponseDto> GetAllStaffDepartments(IApiContext context);

        List<StaffTitleResponseDto> GetAllStaffTitles(IApiContext context);
    }

    public class StaffApi : IStaffApi
    {
        public List<StaffResponseDto> GetAll(IApiContext context) =>
            DataContext.Load().Staff.Select(s => new StaffResponseDto { StaffGuid = s.StaffGuid, Login = s.Login, Name = s.Name }).ToList();

        public List<StaffDepartmentResponseDto> GetAllStaffDepartments(IApiContext context) => DataContext.Load().Departments;

        public List<StaffTitleResponseDto> GetAllStaffTitles(IApiContext context) => DataContext.Load().Titles;
    }

    public class StaffResponseDto
    {
        public StaffGuid StaffGuid { get; set; }

        public string Login { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;
    }

    public class StaffDepartmentResponseDto
    {
        public short DepartmentId { get; set; }

        public string Name { get; set; }
    }

    public class StaffTitleResponseDto
    {
        public int StaffPositionId { get; set; }

        public string Name { get; set; }
    }
}

namespace Pfx.Engagement.API.Staff.StaffRightsGroup
{
    public interface IStaffRightsGroupApi
    {
        List<StaffRightsGroupResponseDto> GetAll(IApiContext context);
    }

    public class StaffRightsGroupApi : IStaffRightsGroupApi
    {
        public List<StaffRightsGroupResponseDto> GetAll(IApiContext context) => DataContext.Load().Groups;
    }

    public class StaffRightsGroupResponseDto
    {
        public int StaffGroupId { get; set; }

        public string Name { get; set; }
    }
}

namespace Pfx.Engagement.API.Team
{
    public interface ITeamApi
    {
        List<TeamResponseDto> GetAll(IApiContext context);
    }

    public class TeamApi : ITeamApi
    {
        public List<TeamResponseDto> GetAll(IApiContext context) => DataContext.Load().Teams.ToList<TeamResponseDto>();
    }

    public class TeamResponseDto
    {
        public TeamGuid TeamGuid { get; set; }

        public string Name { get; set; }
    }
}

namespace Pfx.Engagement.API.Client
{
    public interface IClientApi
    {
        List<ClientResponseDto> GetAll(IApiContext context);
    }

    public class ClientApi : IClientApi
    {
        public List<ClientResponseDto> GetAll(IApiContext context) => DataContext.Load().Clients;
    }

    public class ClientResponseDto
    {
        public ClientGuid ClientGuid { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
