/*
 * Declares, inside a partial client class merged with its other declarations, one completion event
 * per print-service operation. The operations fall into imposer and layout checks, imposition
 * templates and special pages, queue management and template management. Each event uses the
 * generic EventHandler with its own CompletedEventArgs type, so a subscriber gets the sender and
 * an argument object specific to that operation. The declarations carry no logic and hold no state
 * beyond their handler lists.
 */
namespace TalviTec.PPSP.PrintService
{
    using System;
    public partial class PrintServicePortTypeClient
    {
        
        /// <summary>
        /// These are field-like events because they have no custom add or remove accessors. Each
        /// stays null until a handler is attached with +=, so code that raises one has to check for
        /// null or use ?.Invoke.
        /// </summary>
        public event System.EventHandler<exitImposerCompletedEventArgs> exitImposerCompleted;
        
        public event System.EventHandler<isReadyGetLayoutCompletedEventArgs> isReadyGetLayoutCompleted;
        
        public event System.EventHandler<getImpositionTemplateJobIdCompletedEventArgs> getImpositionTemplateJobIdCompleted;
        
        public event System.EventHandler<getImpositionSpecialPagesCompletedEventArgs> getImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<getUserDefinitionSizeCompletedEventArgs> getUserDefinitionSizeCompleted;
        
        public event System.EventHandler<setImpositionSpecialPagesCompletedEventArgs> setImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<deleteImpositionSpecialPagesCompletedEventArgs> deleteImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<saveImpositionSpecialPagesCompletedEventArgs> saveImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<getImpositionSpecialPageListCompletedEventArgs> getImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<setImpositionSpecialPageListCompletedEventArgs> setImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<clearImpositionSpecialPageSettingCompletedEventArgs> clearImpositionSpecialPageSettingCompleted;
        
        /// <summary>
        /// The queue events start here. Adding the same handler twice with += makes it run twice
        /// each time the event is raised, and each -= removes only one of those copies.
        /// </summary>
        public event System.EventHandler<getQueueListCompletedEventArgs> getQueueListCompleted;
        
        public event System.EventHandler<getQueuePropsCompletedEventArgs> getQueuePropsCompleted;
        
        public event System.EventHandler<setQueuePropsOptionsCompletedEventArgs> setQueuePropsOptionsCompleted;
        
        public event System.EventHandler<queueAcceptJobsCompletedEventArgs> queueAcceptJobsCompleted;
        
        public event System.EventHandler<queueProcessJobsCompletedEventArgs> queueProcessJobsCompleted;
        
        public event System.EventHandler<deleteQueueCompletedEventArgs> deleteQueueCompleted;
        
        public event System.EventHandler<assignTemplateQueuesCompletedEventArgs> assignTemplateQueuesCompleted;
        
        /// <summary>
        /// The template events run from here to the end.
        /// </summary>
        public event System.EventHandler<getTemplateListCompletedEventArgs> getTemplateListCompleted;
        
        public event System.EventHandler<getTemplateOptionsCompletedEventArgs> getTemplateOptionsCompleted;
        
        public event System.EventHandler<getTemplateJobPropsCompletedEventArgs> getTemplateJobPropsCompleted;
        
        public event System.EventHandler<getAssignedQueueListCompletedEventArgs> getAssignedQueueListCompleted;
        
        public event System.EventHandler<setTemplateOptionsCompletedEventArgs> setTemplateOptionsCompleted;
    }
}
