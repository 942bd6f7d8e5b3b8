namespace TalviTec.PPSP.PrintService {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Class <see cref="PrintServicePortTypeClient"/> implements client object.
    /// </summary>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Occurs when PrintServicePort/undoDeviceLinkProfileModified operation invocation completes.
        /// </summary>
        public event System.EventHandler<undoDeviceLinkProfileModifiedCompletedEventArgs> undoDeviceLinkProfileModifiedCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/redoDeviceLinkProfileModified operation invocation completes.
        /// </summary>
        public event System.EventHandler<redoDeviceLinkProfileModifiedCompletedEventArgs> redoDeviceLinkProfileModifiedCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/endModifierDeviceLinkProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<endModifierDeviceLinkProfileCompletedEventArgs> endModifierDeviceLinkProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getCMSChartFileName operation invocation completes.
        /// </summary>
        public event System.EventHandler<getCMSChartFileNameCompletedEventArgs> getCMSChartFileNameCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/printDeviceLinkChart operation invocation completes.
        /// </summary>
        public event System.EventHandler<printDeviceLinkChartCompletedEventArgs> printDeviceLinkChartCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getSpotColorList operation invocation completes.
        /// </summary>
        public event System.EventHandler<getSpotColorListCompletedEventArgs> getSpotColorListCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/saveColorMeasurementUtilityFile operation invocation completes.
        /// </summary>
        public event System.EventHandler<saveColorMeasurementUtilityFileCompletedEventArgs> saveColorMeasurementUtilityFileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getUserTrcProfileList operation invocation completes.
        /// </summary>
        public event System.EventHandler<getUserTrcProfileListCompletedEventArgs> getUserTrcProfileListCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/importUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<importUserTrcProfileCompletedEventArgs> importUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/deleteUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<deleteUserTrcProfileCompletedEventArgs> deleteUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/copyUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<copyUserTrcProfileCompletedEventArgs> copyUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/exportUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<exportUserTrcProfileCompletedEventArgs> exportUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<getUserTrcProfileCompletedEventArgs> getUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/updateUserTrcProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<updateUserTrcProfileCompletedEventArgs> updateUserTrcProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getDensityAdjustProfileList operation invocation completes.
        /// </summary>
        public event System.EventHandler<getDensityAdjustProfileListCompletedEventArgs> getDensityAdjustProfileListCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/deleteDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<deleteDensityAdjustProfileCompletedEventArgs> deleteDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/copyDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<copyDensityAdjustProfileCompletedEventArgs> copyDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/importDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<importDensityAdjustProfileCompletedEventArgs> importDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/exportDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<exportDensityAdjustProfileCompletedEventArgs> exportDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/updateDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<updateDensityAdjustProfileCompletedEventArgs> updateDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getDensityAdjustProfile operation invocation completes.
        /// </summary>
        public event System.EventHandler<getDensityAdjustProfileCompletedEventArgs> getDensityAdjustProfileCompleted;
        
        /// <summary>
        /// Occurs when PrintServicePort/getRootFolderList operation invocation completes.
        /// </summary>
        public event System.EventHandler<getRootFolderListCompletedEventArgs> getRootFolderListCompleted;
    }
}
