// Stand-in for the maker's library Ralsatra.ApplicationFramework (not served by any registry):
// only the members that Ident.Controls calls.
namespace Ralsatra.ApplicationFramework.Internationalization
{
    using System.Resources;

    /// <summary>
    /// Identifies a message: the resource that holds its text and its message id.
    /// </summary>
    public class MessageKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageKey"/> class.
        /// </summary>
        /// <param name="resourceManager">The resource manager that holds the text.</param>
        /// <param name="resourceName">The name of the resource.</param>
        /// <param name="messageId">The id of the message.</param>
        public MessageKey(ResourceManager resourceManager, string resourceName, int messageId)
        {
            this.ResourceManager = resourceManager;
            this.ResourceName = resourceName;
            this.MessageId = messageId;
        }

        /// <summary>Gets the resource manager that holds the text.</summary>
        public ResourceManager ResourceManager { get; }

        /// <summary>Gets the name of the resource.</summary>
        public string ResourceName { get; }

        /// <summary>Gets the id of the message.</summary>
        public int MessageId { get; }
    }
}
