/*
 * Identifies one subscription by a Guid paired with the message type it was made for. Equality,
 * both operators and the hash code compare only the Guid, so two tokens with the same id but
 * different message types are equal. Only code in this assembly can build a token or read its
 * message type.
 */
using System;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public struct SubscriptionToken
    {
        readonly Type payloadType;
        readonly Guid tokenId;

        internal SubscriptionToken(Guid id, Type messageType)
        {
            tokenId = id;
            payloadType = messageType;
        }

        internal Type MessageType
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return payloadType; }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(SubscriptionToken left, SubscriptionToken right)
        {
            return left.Equals(right);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(SubscriptionToken left, SubscriptionToken right)
        {
            return !left.Equals(right);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override bool Equals(object obj)
        {
            // The exact-type check rejects null and boxed values of any other type before the
            // cast, so the unboxing cannot throw.
            if (obj == null || obj.GetType() != GetType()) return false;
            return Equals((SubscriptionToken) obj);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(SubscriptionToken token)
        {
            return token.tokenId == tokenId;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override int GetHashCode()
        {
            return tokenId.GetHashCode();
        }
    }
}
