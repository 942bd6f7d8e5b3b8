/*
 * Gives the rest of the program one static entry point per client service, so callers read
 * ServiceLocator.Queue and the like instead of constructing implementations. Each property creates
 * its service on first use through CreateServiceInstance and afterwards returns the same cached
 * instance. The class to create is named by a ServiceImpl or ServiceMock attribute on the service
 * interface, and the Standalone flag chooses between the two. Standalone therefore has to be set
 * before any service is first read, because instances already cached are not replaced when the
 * flag changes.
 */
using System;

using TalviTec.PPSP.Services.Attrs;


namespace TalviTec.PPSP.Services
{
    public static class ServiceLocator
    {
        #region Private fields

        // for performance issue (caching)

        private static IJobService _jobService = null;
        /// <summary>
        /// Each service field stays null until its property is first read, and from then on holds
        /// that instance for the rest of the process.
        /// </summary>
        private static IQueueService _queueService = null;
        private static IBoxService _boxService = null;

        private static IPrinterService _printerService = null;
        private static IIotService _iotService = null;
        private static ICmsService _cmsService = null;

        private static IEventService _eventService = null;
        private static IGeneralService _generalService = null;
        private static ISystemSettingService _systemSettingService = null;

        private static IFileService _fileService = null;
        private static IErrorService _errorService = null;
        private static IResourceSetService _resourceSetService = null;

        #endregion


        #region Public properties (Services)

        public static IJobService Job
        {
            get
            {
                // The null check makes creation lazy, so an interface with a missing attribute
                // throws only when this property is first read, not at startup.
                if(_jobService == null)
                {
                    _jobService = CreateServiceInstance<IJobService>();
                }
                return _jobService;
            }
        }

        public static IQueueService Queue
        {
            get
            {
                if(_queueService == null)
                {
                    _queueService = CreateServiceInstance<IQueueService>();
                }
                return _queueService;
            }
        }

        public static IBoxService Box
        {
            get
            {
                if(_boxService == null)
                {
                    _boxService = CreateServiceInstance<IBoxService>();
                }
                return _boxService;
            }
        }

        public static IPrinterService Printer
        {
            get
            {
                if(_printerService == null)
                {
                    _printerService = CreateServiceInstance<IPrinterService>();
                }
                return _printerService;
            }
        }

        public static IIotService Iot
        {
            get
            {
                if(_iotService == null)
                {
                    _iotService = CreateServiceInstance<IIotService>();
                }
                return _iotService;
            }
        }

        public static ICmsService Cms
        {
            get
            {
                if(_cmsService == null)
                {
                    _cmsService = CreateServiceInstance<ICmsService>();
                }
                return _cmsService;
            }
        }

        public static IEventService Event
        {
            get
            {
                if(_eventService == null)
                {
                    _eventService = CreateServiceInstance<IEventService>();
                }
                return _eventService;
            }
        }

        public static IGeneralService General
        {
            get
            {
                if(_generalService == null)
                {
                    _generalService = CreateServiceInstance<IGeneralService>();
                }
                return _generalService;
            }
        }

        public static ISystemSettingService SystemSetting
        {
            get
            {
                if(_systemSettingService == null)
                {
                    _systemSettingService = CreateServiceInstance<ISystemSettingService>();
                }
                return _systemSettingService;
            }
        }

        public static IFileService File
        {
            get
            {
                if(_fileService == null)
                {
                    _fileService = CreateServiceInstance<IFileService>();
                }
                return _fileService;
            }
        }
        public static IErrorService Error
        {
            get
            {
                if (_errorService == null)
                {
                    _errorService = CreateServiceInstance<IErrorService>();
                }
                return _errorService;
            }
        }

        public static IResourceSetService ResourceSet
        {
            get
            {
                if (_resourceSetService == null)
                {
                    _resourceSetService = CreateServiceInstance<IResourceSetService>();
                }
                return _resourceSetService;
            }
        }

        // not cached (need actively cache control by the client)

        public static IServiceWatcher CreateServiceWatcher(Uri uri)
        {
            // Unlike the properties, each call builds a new watcher that is not cached, so the
            // caller owns it and decides how long to keep it.
            IServiceWatcher watcher = CreateServiceInstance<IServiceWatcher>();

            // Uri is assigned before Initialize runs, so Initialize works with the given address.
            watcher.Uri = uri;
            watcher.Initialize();

            return watcher;
        }

        #endregion


        #region Public properties

        /// <summary>
        /// Defaults to false, which creates the real implementations; set it to true before reading
        /// any service to get the mock types instead.
        /// </summary>
        public static bool Standalone
        {
            get { return _Standalone; }
            set { _Standalone = value; }
        }

        #endregion


        #region Private methods

        private static TService CreateServiceInstance<TService>()
        {
            // With Standalone false, the ServiceImpl attribute on the interface decides the type;
            // reading Queue, for example, builds attr.ImplType from the attribute on
            // IQueueService.
            if(_Standalone == false) // Actual service implementation is used
            {
                // Attributes are read from the interface type itself, without inheritance; zero or
                // several matches throw NotImplementedException.
                object[] attrs = typeof(TService).GetCustomAttributes(typeof(ServiceImplAttribute), false);
                if(attrs.Length != 1)
                {
                    throw new NotImplementedException("No ServiceImpl attribute for " + typeof(TService));
                }
                ServiceImplAttribute attr = attrs[0] as ServiceImplAttribute;
                // Activator.CreateInstance needs a public parameterless constructor on the named
                // type, and the cast throws InvalidCastException if that type does not implement
                // TService.
                return (TService)Activator.CreateInstance(attr.ImplType);
            }
            else
            {
                // The mock path mirrors the real one, reading MockType from a ServiceMock
                // attribute instead.
                object[] attrs = typeof(TService).GetCustomAttributes(typeof(ServiceMockAttribute), false);
                if(attrs.Length != 1)
                {
                    throw new NotImplementedException("No ServiceMock attribute for " + typeof(TService));
                }
                ServiceMockAttribute attr = attrs[0] as ServiceMockAttribute;
                return (TService)Activator.CreateInstance(attr.MockType);
            }
        }

        #endregion


        #region Private fields

        /// <summary>
        /// One flag shared by every service property; it starts as false when the class is first
        /// used.
        /// </summary>
        private static bool _Standalone = false;
        
        #endregion
    }
}
