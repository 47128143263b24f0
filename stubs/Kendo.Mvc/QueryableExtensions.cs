// Stand-in for Kendo.Mvc, Telerik's server library for Kendo UI (see DataSourceRequest.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        /// <summary>
        /// Shapes rows for a Kendo DataSource: the page that request asks for, the count before
        /// paging, and each model state key that has errors with its messages.
        /// </summary>
        public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request, ModelStateDictionary modelState)
        {
            List<object> rows = enumerable.Cast<object>().ToList();
            IEnumerable<object> page = rows;
            if (request.PageSize > 0)
            {
                page = rows.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
            }

            return new DataSourceResult
            {
                Data = page.ToList(),
                Total = rows.Count,
                Errors = modelState.IsValid ? null : SerializeErrors(modelState)
            };
        }

        private static Dictionary<string, object> SerializeErrors(ModelStateDictionary modelState)
        {
            return modelState
                .Where(entry => entry.Value.Errors.Count > 0)
                .ToDictionary(
                    entry => entry.Key,
                    entry => (object)new Dictionary<string, object>
                    {
                        { "errors", entry.Value.Errors.Select(error => error.ErrorMessage).ToArray() }
                    });
        }
    }
}
