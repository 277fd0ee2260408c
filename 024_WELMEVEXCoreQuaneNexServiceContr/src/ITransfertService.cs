using System;
using System.ServiceModel;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    /// <summary>
    /// Service pour le transfert de fichiers
    /// Le fichier est enregistrer dans le dossier : ZalbeRelSetting.TEMPATM
    /// </summary>
    [ServiceContract]
    public interface ITransfertService
    {
        /// <summary>
        /// Retourner le fichier avec l'id "fileId"
        /// </summary>
        [OperationContract]
        System.IO.Stream GetFile(Guid fileId);

        /// <summary>
        /// Envoyer un fichier au serveur.
        /// </summary>
        /// <param name="content">Le contenu du fichier</param>
        /// <returns>Id du fichier</returns>
        [OperationContract]
        Guid SendFile(System.IO.Stream content);

        /// <summary>
        /// Supprimer un fichier.
        /// </summary>
        /// <param name="fileId">Identifiant qui a étè définie lors de l'envoi</param>
        [OperationContract]
        void DeleteFile(Guid fileId);
    }
}
