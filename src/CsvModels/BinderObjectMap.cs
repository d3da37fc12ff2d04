using CsvHelper.Configuration;

namespace API_Demo_Engagement_Binder.CsvModels
{
    /// <summary>
    /// Maps each column of the Bulk Add file, by its header, to an ApiBinderEntity property.
    /// </summary>
    public sealed class BinderObjectMap : ClassMap<ApiBinderEntity>
    {
        public BinderObjectMap()
        {
            Map(m => m.BinderIndex).Name("BinderIndex");
            Map(m => m.BinderName).Name("BinderName");
            Map(m => m.Description).Name("Description");
            Map(m => m.BinderType).Name("BinderType");
            Map(m => m.ChargeCode).Name("ChargeCode");
            Map(m => m.LeadPartnerLoginName).Name("LeadPartnerLoginName");
        }
    }
}
