namespace API_Demo_Engagement_Binder.CsvModels
{
    /// <summary>
    /// One row of the Bulk Add file.
    /// </summary>
    public class ApiBinderEntity
    {
        public string BinderIndex { get; set; }

        public string BinderName { get; set; }

        public string Description { get; set; }

        public string BinderType { get; set; }

        public string ChargeCode { get; set; }

        public string LeadPartnerLoginName { get; set; }
    }
}
