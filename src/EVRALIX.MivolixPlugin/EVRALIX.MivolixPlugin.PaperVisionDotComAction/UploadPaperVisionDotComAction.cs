using System;
using EVRALIX.Common;

namespace EVRALIX.MivolixPlugin.PaperVisionDotComAction
{
    /// <summary>
    /// PaperVision.com へのアップロード アクション
    /// </summary>
    [Serializable]
    public class UploadPaperVisionDotComAction : ConfigBase<UploadPaperVisionDotComAction>, global::Mivolix.Action.IAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UploadPaperVisionDotComAction()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public UploadPaperVisionDotComAction(UploadPaperVisionDotComAction source)
        {
            // Only these four settings are copied; Parent and item errors are not. Any new
            // property must be copied here too, or CreateAction drops its value. A null source
            // throws.
            EntityId = source.EntityId;
            UserName = source.UserName;
            Password = source.Password;
            ProjectName = source.ProjectName;
        }

        /// <summary>
        /// EntityId
        /// </summary>
        public string EntityId { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// ProjectName
        /// </summary>
        public string ProjectName { get; set; }
    }
}
