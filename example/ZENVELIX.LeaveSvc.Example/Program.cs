/*
 * Parses a joining date, birth date, balance and entitlement with the invariant culture, then
 * starts the DomainSharedModule application and lists the modules it loaded. It resolves a yearly
 * accrual set on the joining day in the birth month, prints that day and month, and prints the
 * balance's health band. Bad or missing arguments exit with code 2 before the application starts.
 */
using System.Globalization;
using Volo.Abp;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Accruals;

// A caller's part: load the module, resolve a yearly accrual and classify a balance.
if (args.Length != 4
    || !DateTime.TryParse(args[0], CultureInfo.InvariantCulture, out var joined)
    || !DateTime.TryParse(args[1], CultureInfo.InvariantCulture, out var born)
    || !decimal.TryParse(args[2], CultureInfo.InvariantCulture, out var balance)
    || !decimal.TryParse(args[3], CultureInfo.InvariantCulture, out var entitlement))
{
    Console.Error.WriteLine("usage: ZENVELIX.LeaveSvc.Example <joining-date> <birth-date> <balance> <entitlement>   e.g. 2020-03-15 1990-07-09 6 30");
    return 2;
}

using var application = AbpApplicationFactory.Create<DomainSharedModule>();
application.Initialize();
Console.WriteLine("Modules: " + string.Join(", ", application.Modules.Select(module => module.Type.Name)));

var policy = new AccrualProperty(AccrualTypeEnum.YEARLY_ACCRUAL, new AccrualDetail
{
    YearlyAccrual = new YearlyAccrual { AccrualOn = DatesAndPolicyEnum.DateOfJoining, AccrualOnOption = MonthsAndPolicyEnum.BirthDate },
});
var today = DateTime.Today;
// Today fills both the last-working-day and policy-date slots; with the example dates 2020-03-15
// and 1990-07-09 this prints day 15 of Jul.
var yearly = AccrualHelper.ResolveAccrual(policy, joined, born, today, today).AccrualDetails.YearlyAccrual;
Console.WriteLine($"Yearly accrual: day {(int)yearly.AccrualOn} of {yearly.AccrualOnOption}");
Console.WriteLine($"Health: {LeaveHealthEvaluator.Evaluate(balance, entitlement)}");

application.Shutdown();
return 0;
