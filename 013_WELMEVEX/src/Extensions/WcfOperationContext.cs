/*
 * Gives each WCF operation its own string-keyed bag of objects by storing an instance as an
 * extension on the current OperationContext. On first access in an operation, Current creates the
 * extension and adds it. Later reads in the same operation find that extension, so they see the
 * same dictionary. Outside an operation, Current returns null and there is no bag.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WELMEVEX.Extensions
{
    public class WcfOperationContext : IExtension<OperationContext>
    {
        private readonly IDictionary<string, object> items;
        /// <summary>
        /// The constructor is private, so instances come only from Current, which registers each
        /// one on the context.
        /// </summary>
        private WcfOperationContext()
        {
            items = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Items
        {
            get { return items; }
        }

        public static WcfOperationContext Current
        {
            get
            {
                if (OperationContext.Current != null)
                {
                    WcfOperationContext extension = OperationContext.Current.Extensions.Find<WcfOperationContext>();
                    if (extension == null)
                    {
                        extension = new WcfOperationContext();
                        OperationContext.Current.Extensions.Add(extension);
                    }
                    return extension;
                }
                else
                {
                    return null;
                }
            }
        }

        #region IExtension<OperationContext> Members

        public void Attach(OperationContext owner)
        {

        }

        public void Detach(OperationContext owner)
        {

        }
        #endregion
    }
}
