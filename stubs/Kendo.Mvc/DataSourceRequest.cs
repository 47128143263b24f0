// Stand-in for Kendo.Mvc, Telerik's server library for Kendo UI, which no package registry serves.
// Written from this application's calls alone: a DataSourceRequest bound from the query of the
// Kendo "aspnetmvc-ajax" transport, and the DataSourceResult that ToDataSourceResult returns.
using System.Collections;
using System.Web.Mvc;

namespace Kendo.Mvc.UI
{
    /// <summary>
    /// The paging that a Kendo DataSource asks for. Page is 1-based; a PageSize of 0 asks for all rows.
    /// </summary>
    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
    }

    /// <summary>
    /// Marks an action parameter that is bound from the request's page and pageSize values.
    /// </summary>
    public class DataSourceRequestAttribute : CustomModelBinderAttribute
    {
        public override IModelBinder GetBinder()
        {
            return new DataSourceRequestModelBinder();
        }
    }

    /// <summary>
    /// What the aspnetmvc-ajax transport reads: the page of rows, the count of all rows, and the
    /// model state errors by key (null when there are none).
    /// </summary>
    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }
        public int Total { get; set; }
        public object Errors { get; set; }
    }
}

namespace Kendo.Mvc
{
    using Kendo.Mvc.UI;

    public class DataSourceRequestModelBinder : IModelBinder
    {
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            return new DataSourceRequest
            {
                Page = GetInt(bindingContext, "page"),
                PageSize = GetInt(bindingContext, "pageSize")
            };
        }

        private static int GetInt(ModelBindingContext bindingContext, string key)
        {
            ValueProviderResult value = bindingContext.ValueProvider.GetValue(key);
            int result;
            return value != null && int.TryParse(value.AttemptedValue, out result) ? result : 0;
        }
    }
}

namespace Kendo.Mvc.UI.Fluent
{
    /// <summary>
    /// This namespace holds the library's HTML builders. The application imports it but calls none
    /// of them, and an import compiles only when the namespace holds a type.
    /// </summary>
    internal static class FluentBuilders
    {
    }
}
