// Usage: dotnet run --project example -- TOTAL PAYMENT NUMBER LAST
using System;
using System.Globalization;
using TALSADEX.Enterprise.Vx820Lib;

// Pins the culture to en-US, the same one the tests set, so amounts like "$1,000.00" parse and
// results print with a dollar sign on any machine.
CultureInfo.CurrentCulture = new CultureInfo("en-US");
if (args.Length != 4)
{
    Console.WriteLine("usage: TOTAL PAYMENT NUMBER LAST   (for instance 1000 300 3 400)");
    return 1;
}
string total = args[0], payment = args[1], number = args[2], last = args[3];
var calcs = new PaymentCalcs();
// The same ref strings are shared by all three calls, so pay and lastPay are overwritten by each
// call; count is only filled by the first.
string count = "", pay = "", lastPay = "", err = "";

if (calcs.CalculateScheduleBasedPaymentAmount(total, payment, ref count, ref pay, ref lastPay, ref err))
    Console.WriteLine($"By payment amount:  {count} payments of {pay}, last payment {lastPay}");
else
    Console.WriteLine($"By payment amount:  {err}");

// This method takes the last payment before the regular payment, the reverse of the other two
// calls.
if (calcs.CalculateScheduleBasedNumberPayments(total, number, ref lastPay, ref pay, ref err))
    Console.WriteLine($"By number of payments: {number} payments of {pay}, last payment {lastPay}");
else
    Console.WriteLine($"By number of payments: {err}");

// The NUMBER argument is reused here, so this schedule and the one above share the same count.
if (calcs.CalculateScheduleBasedLastPayment(total, last, number, ref pay, ref lastPay, ref err))
    Console.WriteLine($"By last payment:    {number} payments of {pay}, last payment {lastPay}");
else
    Console.WriteLine($"By last payment:    {err}");
return 0;
