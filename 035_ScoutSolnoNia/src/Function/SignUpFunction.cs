/*
 * Sends a sign-up request that combines user details from the arguments with this machine's ID,
 * application name and machine name. All five user fields must be non-blank strings, and a service
 * failure's message comes back as the failure result.
 */
using System.Collections.Generic;

namespace Scout.SolnoNia.Function
{
    public class SignUpFunction : BaseScoutFunction
    {
        const string FirmName = "FirmName";
        const string UserName = "UserName";
        const string UserEmail = "UserEmail";
        const string FirstName = "FirstName";
        const string Surname = "Surname";


        public override string Name => "SignUp";


        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            //check args
            var validRes = validateStringParamsPresence(args, FirmName, UserEmail, UserName, FirstName, Surname);
            if (validRes != null)
            {
                return validRes;
            }

            // Machine identity comes from the monitoring service, not from the arguments.
            string machId = monitoringService.MachineID;
            string appName = monitoringService.MachInfo.AppName;
            string machName = monitoringService.MachInfo.MachineName;

            // Arguments go in the service's order, which differs from the validation order: user
            // name, first name, surname, email, firm.
            var res = serviceClient.SignUpRequest(machId, appName, machName, getString(args, UserName),
                                                  getString(args, FirstName), getString(args, Surname),
                                                  getString(args, UserEmail), getString(args, FirmName));
            if (!res.Success)
            {
                return failureResult(res.ErrorMsg);
            }

            return successResult();
        }
    }
}
