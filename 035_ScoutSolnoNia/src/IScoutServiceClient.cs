/*
 * Client for the remote service: authentication from a serial number and activation key, machine
 * state reporting, sign-up, issues with attachments, queue info and file download, and employee
 * checks. Activate calls SetAuthentication, and IsActivated reads IsAuthenticated.
 */
using System;

namespace Scout.SolnoNia
{
    public interface IScoutServiceClient
    {
        bool IsAuthenticated { get; }

        void SetAuthentication(string serialNumber, string activationKey);

        SendMachineStateRequestResult SendMachineState(MachineStateData data);

        RequestResult SignUpRequest(string machineID, string appName, string machineName,
                                    string userName, string firstName, string surname, string userEmail, string firmName);

        IssueCreateRequestResult IssueCreate(string issueType, string issueDesc, DateTime issueDate, string excStr);

        RequestResult IssueAttachFile(long issueId, string fileToAttach);

        GetQeueueInfoRequestResult GetQueueInfo(long queueId);
        DownloadFileRequestResult DownloadQueueJobFile(long fileId);
        RequestResult MarkJobQueueFileDownloaded(long fileId, bool success);

        GetEmployeesRequestResult GetEmployees();
        RequestResult ValidateEmployeePassword(long employeeId, string password);
    }
}
