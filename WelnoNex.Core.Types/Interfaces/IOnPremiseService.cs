/*
 * Declares a WCF service contract for on-premise actions, mailing documents, appointments and
 * images, legacy email actions and unsubscribes, and recipient watermark data. Actions are listed
 * through GetActions, while DeleteActions and SetActionToInvalid take action Guids. Mailing items
 * and legacy records change state by Guid.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceResults;
using WelnoNex.Core.Types.ServiceRequests;

namespace WelnoNex.Core.Types.Interfaces
{
    /// <summary>
    /// WCF reads this attribute from the interface, and only members that also carry
    /// OperationContract become callable operations.
    /// </summary>
    [ServiceContract]
    public interface IOnPremiseService
    {
        [OperationContract]
        List<OnPremiseAction> GetActions();

        [OperationContract]
        void DeleteActions(List<Guid> actionIds);

        /// <summary>
        /// This returns a string, unlike AddMailingAppointment, which returns nothing, and
        /// createdBy is passed beside the request rather than inside it.
        /// </summary>
        [OperationContract]
        string AddMailingDocument(AddMailingDocumentRequest request, string createdBy);

        [OperationContract]
        void AddMailingAppointment(AddMailingAppointmentRequest request, string createdBy);

        [OperationContract]
        string AddMailingImage(AddMailingImageRequest request, string createdBy);

        /// <summary>
        /// Deactivation takes the name of whoever deactivates, but the matching Activate methods
        /// take only the Guid.
        /// </summary>
        [OperationContract]
        void DeactivateMailingDocument(Guid id, string deactivatedBy);

        [OperationContract]
        void DeactivateMailingAppointment(Guid id, string deactivatedBy);

        [OperationContract]
        void ActivateMailingDocument(Guid id);

        [OperationContract]
        void ActivateMailingAppointment(Guid id);

        [OperationContract]
        List<MailingEmailAction> GetLegacyEmailActions();

        [OperationContract]
        List<MailingUnsubscribe> GetLegacyUnsubscribes();

        [OperationContract]
        void SetLegacyEmailActionsAsMigrated(List<Guid> ids);

        [OperationContract]
        void SetLegacyUnsubscribesAsMigrated(List<Guid> ids);


        [OperationContract]
        void ActivateMailingImage(Guid id);


        [OperationContract]
        void DeactivateMailingImage(Guid id, string deactivatedBy);

        [OperationContract]
        void SetActionToInvalid(Guid actionId, string reason);

        [OperationContract]
        void AddOnPremiseWatermarkData(List<RecipientWatermark> recipientWatermarks);
    }
}
