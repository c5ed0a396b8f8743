using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Object that is returned from the Subscription Service and is used to 
    /// Unsubscribe an Action on the given Message Type.
    /// </summary>
    public struct SubscriptionToken
    {
        /// <summary>
        /// Carried only for callers; equality and hashing ignore it.
        /// </summary>
        private readonly Type payloadType;
        private readonly Guid tokenId;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionToken"/> struct.
        /// </summary>
        /// <param name="id"> Token id. </param>
        /// <param name="messageType"> Type of the message. </param>
        public SubscriptionToken(Guid id, Type messageType)
        {
            tokenId = id;
            payloadType = messageType;
        }

        /// <summary>
        /// Gets the type of the message that the token will unsubscribe for.
        /// </summary>
        public Type MessageType { get { return payloadType; } }

        /// <summary>
        /// Determines whether the specified <see cref="SubscriptionToken"/>s are equal.
        /// </summary>
        /// <param name="left">Left.</param>
        /// <param name="right">Right.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="SubscriptionToken"/>s are equal; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator ==(SubscriptionToken left, SubscriptionToken right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Determines whether the specified <see cref="SubscriptionToken"/>s are NOT equal.
        /// </summary>
        /// <param name="left">Left.</param>
        /// <param name="right">Right.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="SubscriptionToken"/>s are NOT equal; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator !=(SubscriptionToken left, SubscriptionToken right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj"> A <see cref="System.Object" /> containing a subscription token. </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c> .
        /// </returns>
        public override bool Equals(object obj)
        {
            // Exact type check, so a boxed token of another type, or null, is never equal.
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }

            // Unboxes and uses the typed overload, which compares ids only.
            return Equals((SubscriptionToken)obj);
        }

        /// <summary>
        /// Determines whether the specified <see cref="SubscriptionToken" /> is equal to this instance.
        /// </summary>
        /// <param name="token"> A <see cref="SubscriptionToken" />. </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="SubscriptionToken" /> is equal to this instance; otherwise, <c>false</c> .
        /// </returns>
        public bool Equals(SubscriptionToken token)
        {
            // Two tokens with the same id are equal even if their message types differ; a default
            // token has an all-zero id.
            return token.tokenId == tokenId;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Matches Equals by hashing only the id, so tokens work as dictionary keys.
            return tokenId.GetHashCode();
        }
    }
}
