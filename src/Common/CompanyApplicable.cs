/*
 * Lists the departments and work locations, each as an id with localized names, that an item
 * applies to within a company.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class CompanyApplicable
{
    public ICollection<IdMultiLingualNamesDict> Departments { get; set; }
    public ICollection<IdMultiLingualNamesDict> WorkLocations { get; set; }
}
