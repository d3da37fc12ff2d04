// Stand-in for the Engagement API: sign-in and the factory of the API classes.
using System;
using System.Linq;
using Pfx.Engagement.API.Binder;
using Pfx.Engagement.API.Client;
using Pfx.Engagement.API.Staff;
using Pfx.Engagement.API.Staff.StaffRightsGroup;
using Pfx.Engagement.API.Team;
using Pfx.Engagement.Data;

namespace Pfx.Engagement.API
{
    public interface IApiContext : IDisposable
    {
    }

    public static class ApiFactory
    {
        /// <summary>
        /// Signs in a staff member by login and password; any other pair is refused.
        /// </summary>
        public static IApiContext CreateApiContext(string machineName, bool isCentral, string userName, string password)
        {
            if (!DataContext.Load().Staff.Any(s => s.Login == userName && s.Password == password))
            {
                throw new UnauthorizedAccessException("Invalid user name or password");
            }
            return new ApiContext();
        }

        public static IBinderApi CreateBinderApi() => new BinderApi();

        public static IStaffApi CreateStaffApi() => new StaffApi();

        public static ITeamApi CreateTeamApi() => new TeamApi();

        public static IStaffRightsGroupApi CreateStaffRightsGroupApi() => new StaffRightsGroupApi();

        public static IClientApi CreateClientApi() => new ClientApi();

        private class ApiContext : IApiContext
        {
            public void Dispose()
            {
            }
        }
    }
}
