// Stand-in for the Engagement API: binders, their types, and the staff and teams assigned to them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pfx.Engagement.API.Staff;
using Pfx.Engagement.API.Staff.StaffRightsGroup;
using Pfx.Engagement.API.Team;
using Pfx.Engagement.BL.Entities.Enums;
using Pfx.Engagement.Data;
using Pfx.Engagement.Infrastructure.Guids;

namespace Pfx.Engagement.API.Binder
{
    public interface IBinderApi
    {
        List<BinderResponseDto> GetAll(IApiContext context);

        List<BinderTypeResponseDto> GetAllBinderTypes(IApiContext context);

        void Add(IApiContext context, BinderAddRequestDto request, string templatePath);

        void Update(IApiContext context, BinderUpdateRequestDto request);

        List<BinderStaffAssignedResponseDto> GetBinderStaff(IApiContext context, Guid fileRoomGuid, Guid binderGuid);

        List<BinderTeamAssignedResponseDto> GetBinderTeams(IApiContext context, Guid fileRoomGuid, Guid binderGuid);

        void BulkAssign(IApiContext context, BulkAssignStaffRequestDto request);

        void BulkAssign(IApiContext context, BulkAssignTeamsRequestDto request);

        void BulkUnAssign(IApiContext context, BulkUnassignStaffRequestDto request);

        void BulkUnAssign(IApiContext context, BulkUnassignTeamsRequestDto request);
    }

    public class BinderApi : IBinderApi
    {
        public List<BinderResponseDto> GetAll(IApiContext context) => DataContext.Load().Binders;

        public List<BinderTypeResponseDto> GetAllBinderTypes(IApiContext context) => DataContext.Load().BinderTypes;

        /// <summary>
        /// Adds a binder with a new guid. The template, when one is named, must exist; its
        /// contents are not read.
        /// </summary>
        public void Add(IApiContext context, BinderAddRequestDto request, string templatePath)
        {
            DataContext data = DataContext.Load();
            if (string.IsNullOrWhiteSpace(request.BinderIndex) || string.IsNullOrWhiteSpace(request.BinderName))
            {
                throw new ArgumentException("A binder needs an index and a name.");
            }
            if (!data.BinderTypes.Any(t => t.BinderTypeId == request.BinderType))
            {
                throw new ArgumentException($"Binder {request.BinderIndex}: there is no binder type {request.BinderType}.");
            }
            if (!data.Clients.Any(c => c.ClientGuid == request.ClientId))
            {
                throw new ArgumentException($"Binder {request.BinderIndex}: the client does not exist.");
            }
            if (!string.IsNullOrEmpty(templatePath) && !File.Exists(templatePath))
            {
                throw new FileNotFoundException($"The binder template {templatePath} does not exist.");
            }
            BinderResponseDto binder = new BinderResponseDto
            {
                BinderGuid = new BinderGuid { Guid = Guid.NewGuid() },
                FileRoomGuid = request.FileRoomId,
                ClientGuid = request.ClientId,
                LeadPartner = request.LeadPartner
            };
            SetFields(binder, request);
            data.Binders.Add(binder);
            data.Save();
        }

        /// <summary>
        /// Sets every field of the binder. The completion and retention dates are kept only where
        /// they are overridden, and the lead partner is found by the staff member's name.
        /// </summary>
        public void Update(IApiContext context, BinderUpdateRequestDto request)
        {
            DataContext data = DataContext.Load();
            BinderResponseDto binder = Find(data, request.FileRoomId, request.BinderId);
            SetFields(binder, request);
            binder.LeadPartner = data.Staff.FirstOrDefault(s => s.Name == request.LeadPartner)?.StaffGuid;
            binder.ReportReleaseDate = request.ReportReleaseDate;
            binder.DateOfReport = request.DateOfReport;
            binder.DocumentCompletionDate = request.DCDOverridden ? request.DCD : (DateTime?)null;
            binder.RetentionPeriodEndDate = request.RetentionOverridden ? request.RetentionPeriodEndDate : (DateTime?)null;
            data.Save();
        }

        public List<BinderStaffAssignedResponseDto> GetBinderStaff(IApiContext context, Guid fileRoomGuid, Guid binderGuid)
        {
            DataContext data = DataContext.Load();
            Find(data, fileRoomGuid, binderGuid);
            return data.Staff.Where(s => data.BinderStaff.Contains((binderGuid, s.StaffGuid))).Select(s => new BinderStaffAssignedResponseDto
            {
                StaffGuid = s.StaffGuid,
                Login = s.Login,
                Name = s.Name,
                StaffGroup = new StaffRightsGroupResponseDto { StaffGroupId = s.StaffGroupId },
                Department = s.DepartmentId == null ? null : new StaffDepartmentResponseDto { DepartmentId = s.DepartmentId.Value },
                Position = new StaffTitleResponseDto { StaffPositionId = s.StaffPositionId }
            }).ToList();
        }

        public List<BinderTeamAssignedResponseDto> GetBinderTeams(IApiContext context, Guid fileRoomGuid, Guid binderGuid)
        {
            DataContext data = DataContext.Load();
            Find(data, fileRoomGuid, binderGuid);
            return data.Teams.Where(t => data.BinderTeams.Contains((binderGuid, t.TeamGuid))).ToList();
        }

        public void BulkAssign(IApiContext context, BulkAssignStaffRequestDto request) =>
            Assign(request.FileRoomId, request.BinderIds, request.StaffGuids, data => data.BinderStaff);

        public void BulkAssign(IApiContext context, BulkAssignTeamsRequestDto request) =>
            Assign(request.FileRoomId, request.BinderIds, request.TeamGuids, data => data.BinderTeams);

        public void BulkUnAssign(IApiContext context, BulkUnassignStaffRequestDto request) =>
            UnAssign(request.BinderStaff.Select(p => ((Guid)p.Item1, (Guid)p.Item2)), data => data.BinderStaff);

        public void BulkUnAssign(IApiContext context, BulkUnassignTeamsRequestDto request) =>
            UnAssign(request.BinderTeam.Select(p => ((Guid)p.Item1, (Guid)p.Item2)), data => data.BinderTeams);

        private static void SetFields(BinderResponseDto binder, BinderRequestDto request)
        {
            binder.BinderId = request.BinderIndex;
            binder.BinderName = request.BinderName;
            binder.Description = request.Description;
            binder.BinderTypeId = request.BinderType;
            binder.ChargeCode = request.ChargeCode;
            binder.Sequence = request.PeriodSequenceTypeId;
            binder.PeriodNumber = request.PeriodNumber;
            binder.CyeDate = request.YearEndDate;
            binder.CpbDate = request.BeginningDate;
            binder.CpeDate = request.EndingDate;
            binder.DueDate = request.DueDate;
        }

        private static BinderResponseDto Find(DataContext data, Guid fileRoomGuid, Guid binderGuid) =>
            data.Binders.FirstOrDefault(b => b.FileRoomGuid == fileRoomGuid && b.BinderGuid == binderGuid)
            ?? throw new ArgumentException("There is no such binder in this file room.");

        private static void Assign(FileRoomGuid fileRoom, List<BinderGuid> binders, IEnumerable<TypedGuid> members, Func<DataContext, List<(Guid, Guid)>> links)
        {
            DataContext data = DataContext.Load();
            List<(Guid, Guid)> assigned = links(data);
            foreach (BinderGuid binder in binders)
            {
                Find(data, fileRoom, binder);
                foreach (TypedGuid member in members.Where(m => !assigned.Contains((binder, m))))
                {
                    assigned.Add((binder, member));
                }
            }
            data.Save();
        }

        private static void UnAssign(IEnumerable<(Guid, Guid)> pairs, Func<DataContext, List<(Guid, Guid)>> links)
        {
            DataContext data = DataContext.Load();
            List<(Guid, Guid)> removed = pairs.ToList();
            links(data).RemoveAll(removed.Contains);
            data.Save();
        }
    }

    public class BinderResponseDto
    {
        public BinderGuid BinderGuid { get; set; }

        public FileRoomGuid FileRoomGuid { get; set; }

        public ClientGuid ClientGuid { get; set; }

        public string BinderId { get; set; }

        public string BinderName { get; set; }

        public string Description { get; set; }

        public int BinderTypeId { get; set; }

        public string ChargeCode { get; set; }

        public StaffGuid LeadPartner { get; set; }

        public PeriodSequence Sequence { get; set; }

        public int PeriodNumber { get; set; }

        public DateTime? CyeDate { get; set; }

        public DateTime? CpbDate { get; set; }

        public DateTime? CpeDate { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? ReportReleaseDate { get; set; }

        public DateTime? DateOfReport { get; set; }

        public DateTime? DocumentCompletionDate { get; set; }

        public DateTime? RetentionPeriodEndDate { get; set; }

        public override string ToString() => BinderId + " - " + BinderName;
    }

    public class BinderTypeResponseDto
    {
        public int BinderTypeId { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// The fields that adding and updating a binder both send.
    /// </summary>
    public abstract class BinderRequestDto
    {
        public FileRoomGuid FileRoomId { get; set; }

        public string BinderIndex { get; set; }

        public string BinderName { get; set; }

        public string Description { get; set; }

        public int BinderType { get; set; }

        public string ChargeCode { get; set; }

        public DateTime? YearEndDate { get; set; }

        public PeriodSequence PeriodSequenceTypeId { get; set; }

        public int PeriodNumber { get; set; }

        public DateTime? BeginningDate { get; set; }

        public DateTime? EndingDate { get; set; }

        public DateTime? DueDate { get; set; }
    }

    public class BinderAddRequestDto : BinderRequestDto
    {
        public FileRoomGuid CentralFileRoomId { get; set; }

        public ClientGuid ClientId { get; set; }

        public StaffGuid LeadPartner { get; set; }
    }

    public class BinderUpdateRequestDto : BinderRequestDto
    {
        public Guid BinderId { get; set; }

        public DateTime? ReportReleaseDate { get; set; }

        public DateTime DCD { get; set; }

        public bool DCDOverridden { get; set; }

        public bool RetentionOverridden { get; set; }

        public DateTime RetentionPeriodEndDate { get; set; }

        public DateTime? DateOfReport { get; set; }

        /// <summary>
        /// The lead partner's name as the form shows it, or "&lt;None&gt;".
        /// </summary>
        public string LeadPartner { get; set; }

        public DateTime DCDRLastChangedDate { get; set; }
    }

    public class BinderStaffAssignedResponseDto : StaffResponseDto
    {
        public StaffRightsGroupResponseDto StaffGroup { get; set; }

        public StaffDepartmentResponseDto Department { get; set; }

        public StaffTitleResponseDto Position { get; set; }
    }

    public class BinderTeamAssignedResponseDto : TeamResponseDto
    {
        public string Description { get; set; }

        public bool Builtin { get; set; }
    }

    public class BulkAssignStaffRequestDto
    {
        public List<BinderGuid> BinderIds { get; set; }

        public FileRoomGuid FileRoomId { get; set; }

        public List<StaffGuid> StaffGuids { get; set; }
    }

    public class BulkAssignTeamsRequestDto
    {
        public List<BinderGuid> BinderIds { get; set; }

        public FileRoomGuid FileRoomId { get; set; }

        public List<TeamGuid> TeamGuids { get; set; }
    }

    public class BulkUnassignStaffRequestDto
    {
        public FileRoomGuid FileRoomId { get; set; }

        public List<(BinderGuid, StaffGuid)> BinderStaff { get; set; }
    }

    public class BulkUnassignTeamsRequestDto
    {
        public FileRoomGuid FileRoomId { get; set; }

        public List<(BinderGuid, TeamGuid)> BinderTeam { get; set; }
    }
}
