using System;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.QuaneNex.Provider.Licensing;
using FortWeb.CentralDataExternalServices.Licensing.Contract;
using Licensing.Contract;

namespace WELMEVEX.Security
{
    public static class FeaturesManager
    {
        #region LOCATIFSubscription

        /// <summary>
        /// Gets a value indicating whether the loaded features contain the subscription feature.
        /// </summary>
        /// <value><c>true</c> if this instance is in subscription mode; otherwise, <c>false</c>.</value>
        public static bool IsSubscriptionMode
        {
          get
          {
            bool isSubscriptionMode = false;

            if(FeaturesList != null)
              isSubscriptionMode = FeaturesList.ContainsKey(SubscriptionFeatureName);

            return isSubscriptionMode;
          }
        }

        #endregion LOCATIFSubscription

      /// <summary>
      /// Feature key whose presence switches on subscription mode; only the key counts, not its
      /// value.
      /// </summary>
      public const string SubscriptionFeatureName = "GalvitixLocatif";
      public const string CRM_RapidAddess = "CRM_RapidAddress";    
      public const string RapidAddressExpirationDate = "RapidAddressExpirationDate";

      public static bool IsRapidAddressMode
      {
        get{
          bool isRapidAddressMode = false;

          if (FeaturesList != null)
            isRapidAddressMode = FeaturesList.ContainsKey(CRM_RapidAddess);

          return isRapidAddressMode;
        }
      }

      /// <summary>
      /// True once more than a day has passed since FeaturesList was last set. If it was never set,
      /// the timestamp is 0 ticks (year 1), so the list reads as expired.
      /// </summary>
      public static bool IsFeatureListExpired
      {
        get
        {
          bool addrAttrReached = false;

          DateTime dtFeatTimestamp = new DateTime(FeaturesTimeStamp);
          // Example: a list set at 10:00 is expired after 10:00 the next day, by local time.
          addrAttrReached = (dtFeatTimestamp.AddDays(1) < DateTime.Now);

          return addrAttrReached;
        }
      }

      private static FeaturesCollection _featuresList;

      /// <summary>
      /// Contains the clients Features.
      /// Setting it also refreshes the FeaturesTimeStamp.
      /// </summary>
      public static FeaturesCollection FeaturesList
      {
        get
        {
          return _featuresList;
        }
        internal set
        {
          _featuresList = value;
          // The timestamp moves even when the new value is null or the same list.
          FeaturesTimeStamp = DateTime.Now.Ticks;
        }
      }
      /// <summary>
      /// list of dev keys with their associated features
      /// </summary>
      public static FeaturesCollection DevKeyList { get; internal set; }

      /// <summary>
      /// Contains the current clientName.
      /// </summary>
      public static String ClientName { get; internal set; }

      /// <summary>
      /// Ticks of the moment the FeaturesList was last set.
      /// </summary>
      public static long FeaturesTimeStamp { get; private set; }

      // a field to lock
      static object sync = new object();

      static int i = 0;

      // type: a thread-safe property
      internal static int SyncedFeaturesTimeStamp
      {
        get
        {
          lock(sync)
          {
            return (i);
          }
        }

        set
        {
          lock(sync)
          {
            i = value;
          }
        }
      }

      /// <summary>
      /// Detects if devkey is already used on the server
      /// </summary>
      /// <param name="devkey">dev encrypt key </param>
      /// <returns>enum integer</returns>
      public static int IsValidDevKey(string devkey)
      {
        // This is the result when devkey is null or when the poke call throws.
        int result = (int)GetFeaturesComputeResult.NotFoundOnFortWeb;

        if(devkey != null)
        {
          try
          {
            //1)Check if Poke works => if poke soes not work then Network error have prevented connecting to the internet licensing server
            result = WELMEVEX.Core.QuaneNex.Provider.Licensing.Licensing.IsDevKeyPoke(devkey.ToUpper());
          }
          // catch network connection exception
          catch(Exception ex)
          {
          }

          // The full feature list is fetched only when the poke has not already reported a
          // pollution key; that feature in the list then overrides the poke result.
          if (result != (int)GetFeaturesComputeResult.DevKeyIsUsingPollutionKey)
          {
            FeaturesCollection features = WELMEVEX.Core.QuaneNex.Provider.Licensing.Licensing.GetFeatures(null, null);

            if (features != null)
            {
              // Pollution keys are stored as features named with this prefix plus the upper-cased
              // dev key.
              if (features.ContainsKey("WELMEVEX-PollutionKey_" + devkey.ToUpper()))
                result = (int)GetFeaturesComputeResult.DevKeyIsUsingPollutionKey;
            }
          }
        }

        return (result);
      }

      public static void SetClientName(String clientName)
      {
        ClientName = clientName;
      }
      public static String GetClientName()
      {
        return (ClientName);
      }
    }
}
