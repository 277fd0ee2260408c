/*
 * Abstract base for an issued session, holding identity fields, a token id, a validity window and
 * the token XML stored gzip-compressed. ==, != and Equals all route to the abstract IsEqualTo, and
 * GetHashCode routes to GenerateHashCode, so each subclass decides what makes two sessions equal.
 */
using System;
using Support;

namespace WELMEVEX.Security.SecurityTokenService.Contract
{
    public abstract class Session
    {
        public abstract string SessionId { get; }

        public Guid UserId { get; protected set; }
        public string Username { get; protected set; }
        public string EnterpriseName { get; protected set; }
        public string SID { get; protected set; }

        private byte[] TokenXML_ { get; set; }
        /// <summary>
        /// Every read decompresses again. Reading before any set passes null to MemoryStream, which
        /// throws, and setting null throws inside ToByteArray.
        /// </summary>
        public string TokenXML { get { return TokenCompressor.DecompressToString(TokenXML_); } set { TokenXML_ = TokenCompressor.Compress(value); } }

        public string TokenId { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }

        public static bool operator==(Session lhs, Session rhs)
        {
            // The null check on lhs must come first, because lhs.IsEqualTo would throw on null.
            // Two nulls compare equal.
            if(Object.ReferenceEquals(lhs, null))
            {
                return Object.ReferenceEquals(rhs, null);
            }
            // rhs may still be null here, so IsEqualTo must handle a null argument.
            return lhs.IsEqualTo(rhs);
        }

        public static bool operator!=(Session lhs, Session rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            return GenerateHashCode();
        }

        public override bool Equals(object obj)
        {
            // The is test is false for null and for non-Session objects alike.
            if(!(obj is Session))
            {
                return false;
            }

            return IsEqualTo((Session)obj);
        }

        public abstract bool IsEqualTo(Session session);

        public abstract int GenerateHashCode();

        public bool IsExpired
        {
            get
            {
                // ValidTo is compared with local time, and a session whose ValidTo equals the
                // current instant is not yet expired.
                return ValidTo < DateTime.Now;
            }
        }

        protected Session() { }
    }
}
