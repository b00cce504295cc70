/*
 * Parses a flat string dictionary of device setup values into the typed properties inherited from
 * DeviceSetupDetails. Parsing happens once, in the constructor, so the object is populated as soon
 * as it exists; the module's provisioner factory builds one per call from the dictionary it
 * receives. Keys are compared exactly, so case matters, and any key that is not recognised is
 * ignored.
 */
using System;
using System.Collections.Generic;
using mps.client.mfp.deployment.common.Implementation;
using Mps.Client.Mfp.HpWorkpath.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Implementation
{
    public class HpWorkpathDeviceSetupDetails : DeviceSetupDetails, IHpWorkpathDeviceSetupDetails
    {
        private readonly IDictionary<String, String> _setupDetails;
        private readonly ILogProvider _logger;
        /// <summary>
        /// Dictionary keys recognised by Initialize; SecureAssetToken is matched by a literal below
        /// rather than by a constant.
        /// </summary>
        private const string deviceId = "DeviceId";
        private const string deviceAddress = "DeviceAddress";
        private const string workflowId = "WorkflowId";
        private const string deviceUsername = "DeviceUsername";
        private const string devicePassword = "DevicePassword";
        private const string deviceMake = "DeviceMake";
        private const string workflowCard = "WorkflowCard";
        private const string workflowCredentials = "WorkflowCredentials";
        private const string credentialType = "CredentialType";
        private const string cardReaderSupported = "CardReaderSupported";

        /// <summary>
        /// A constructed instance always reports true, because a failure in Initialize propagates
        /// out of the constructor.
        /// </summary>
        public bool Initialized { get; private set; }

        public HpWorkpathDeviceSetupDetails(IDictionary<String, String> setupDetails, ILogProvider logger)
        {
            _setupDetails = setupDetails;
            _logger = logger;
            Initialize();
        }

        private void Initialize()
        {

            try
            {
                // loop thru setup details and add if there is a valid value
                foreach (var setupItem in _setupDetails)
                {
                    if (setupItem.Key.Equals(deviceAddress))
                    {
                        DeviceAddress = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(deviceId))
                    {
                        DeviceId = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(workflowId))
                    {
                        WorkflowId = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(deviceUsername))
                    {
                        DeviceUsername = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(devicePassword))
                    {
                        DevicePassword = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(deviceMake))
                    {
                        DeviceMake = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(workflowCard))
                    {
                        WorkflowCard = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(workflowCredentials))
                    {
                        WorkflowCredentials = setupItem.Value;
                    }
                    else if (setupItem.Key.Equals(credentialType))
                    {
                        CredentialType = setupItem.Value;
                    }

                    else if (setupItem.Key.Equals(cardReaderSupported))
                    {
                        CardReaderSupported = setupItem.Value;
                    }
                    else if(setupItem.Key.Equals("SecureAssetToken"))
                    {
                        SecureAssetToken = setupItem.Value;
                    }
                    
                }
               
                // Set only after every entry has been processed.
                Initialized = true;
            }
            catch (Exception)
            {
                // The flag is cleared and the exception rethrown, so it leaves the constructor;
                // for a null dictionary the foreach throws and no instance is produced.
                Initialized = false;
                throw;
            }
        }
    }
}
