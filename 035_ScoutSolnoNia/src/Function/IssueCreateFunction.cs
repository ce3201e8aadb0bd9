/*
 * Creates an issue through the service client and optionally attaches a config file to it.
 * IssueType is required; a description, a config file path and an Exception object are optional.
 * Any failing step returns a failure result, and a failure in the attachment step comes after the
 * issue has already been created.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Scout.SolnoNia.Function
{
    public class IssueCreateFunction : BaseScoutFunction
    {
        const string IssueType = "IssueType";
        const string ErrorIssueException = "Exception";
        const string IssueDesc = "IssueDesc";
        const string ConfigFile = "ConfigFile";


        public override string Name => "IssueCreate";


        public override Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService)
        {
            //check args
            var validRes = validateStringParamsPresence(args, IssueType);
            if (validRes != null)
            {
                return validRes;
            }

            string type = getString(args, IssueType);
            string desc = getString(args, IssueDesc);
            string configFilePath = getString(args, ConfigFile);
            Exception ex = getException(args, ErrorIssueException);
            // Without an exception an empty string, not null, is sent.
            string exStr = "";
            if (ex != null)
                exStr = ex.ToString();

            // The issue date is the local time of this call.
            var resIssue = serviceClient.IssueCreate(type, desc, DateTime.Now, exStr);
            if (!resIssue.Success)
            {
                return failureResult(resIssue.ErrorMsg);
            }

            long issueId = resIssue.IssueId;
            // A reported success with id 0 is still treated as failure.
            if (issueId == 0)
            {
                return failureResult("issue not created");
            }

            // send the config file
            if (!string.IsNullOrWhiteSpace(configFilePath))
            {
                // Reached only for a non-blank path; a blank or absent one skips attaching and
                // returns success.
                var fileInfo = new FileInfo(configFilePath);
                if (!fileInfo.Exists)
                {
                    return failureResult("issue created, but without the config file");
                }

                var resAtt = serviceClient.IssueAttachFile(issueId, configFilePath);
                if (!resAtt.Success)
                {
                    return failureResult(resAtt.ErrorMsg);
                }
            }

            return successResult();
        }
    }
}
