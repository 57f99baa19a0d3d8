using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// Holds a unit's id and names, together with the departments and work locations attached to it,
/// each given as an IdMultiLingualNamesDict.
/// </summary>
public class UnitApplicable
{
    public Guid Id { get; set; }

    public Dictionary<string, NameProperty> UnitName { get; set; }

    public ICollection<IdMultiLingualNamesDict> Departments { get; set; }

    public ICollection<IdMultiLingualNamesDict> WorkLocations { get; set; }
}
