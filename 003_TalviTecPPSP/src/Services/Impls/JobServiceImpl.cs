/*
 * Gives the job service a single JobServiceMock, built lazily by the Mock property and kept in
 * _mock.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.Entities.Job.JobExecution;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        private JobServiceMock _mock;
        private UInt64 _reqId;

        private JobServiceMock Mock
        {
            // The ?? operator returns the stored instance once it is set, so only the first read
            // constructs one.
            get { return _mock ?? (_mock = new JobServiceMock()); }
        }
    }
}
