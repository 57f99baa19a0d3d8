/*
 * Collects exception criteria by nationality, designation, role, employment type, company and unit
 * through chained Add calls, each of which returns the same instance. Every collection stays null
 * until its Add method runs, and its protected setter means only those methods or subclasses can
 * fill it. IdNameMultilingualDict pairs a Guid with a string-keyed name dictionary.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class ExceptionApplicable
{
    public ICollection<CountryEnum> Nationalities { get; protected set; }
    public ICollection<IdMultiLingualNamesDict> Designations { get; protected set; }
    public ICollection<IdMultiLingualNamesDict> Roles { get; protected set; }
    public ICollection<IdMultiLingualNamesDict> EmploymentTypes { get; protected set; }

    public CompanyApplicable Company { get; protected set; }
    public ICollection<UnitApplicable> Units { get; protected set; }

    /// <summary>
    /// Each Add method copies its argument into a new HashSet, dropping duplicates by the element
    /// type's equality. A later call replaces the earlier set rather than merging with it, and a
    /// null argument makes the HashSet constructor throw ArgumentNullException.
    /// </summary>
    public ExceptionApplicable AddNationalities(ICollection<CountryEnum> nationalities)
    {
        this.Nationalities = new HashSet<CountryEnum>(nationalities);
        return this;
    }
    public ExceptionApplicable AddDesignation(ICollection<IdMultiLingualNamesDict> designations)
    {
        this.Designations = new HashSet<IdMultiLingualNamesDict>(designations);
        return this;
    }
    public ExceptionApplicable AddRoles(ICollection<IdMultiLingualNamesDict> roles)
    {
        this.Roles = new HashSet<IdMultiLingualNamesDict>(roles);
        return this;
    }
    public ExceptionApplicable AddEmploymentTypes(ICollection<IdMultiLingualNamesDict> employmentTypes)
    {
        this.EmploymentTypes = new HashSet<IdMultiLingualNamesDict>(employmentTypes);
        return this;
    }
    public ExceptionApplicable AddCompany(CompanyApplicable company)
    {
        this.Company = company;
        return this;
    }

    public ExceptionApplicable AddUnits(ICollection<UnitApplicable> units)
    {
        this.Units = new HashSet<UnitApplicable>(units);
        return this;
    }
}

public class IdNameMultilingualDict
{
    public Guid EntityId { get; set; }
    public Dictionary<string, string> Name { get; set; } 

    /// <summary>
    /// Both constructors give a non-null Name, putting an empty dictionary in place of a missing
    /// one.
    /// </summary>
    public IdNameMultilingualDict()
    {
        this.Name = new Dictionary<string, string>();
    }

    public IdNameMultilingualDict(Guid entityId, Dictionary<string, string> name)
    {
        this.EntityId = entityId;
        this.Name = name ?? new Dictionary<string, string>();
    }
}
