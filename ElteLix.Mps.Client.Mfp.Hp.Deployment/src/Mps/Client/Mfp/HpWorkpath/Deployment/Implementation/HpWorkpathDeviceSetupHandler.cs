/*
 * Implements IHpWorkpathDeviceSetupHandler by delegating install and uninstall to a provisioner
 * built per call from the caller's setup dictionary. Install and Uninstall first create a result
 * object, then copy the provisioner's GenericResult into it, and turn any exception into an error
 * message, so the caller always receives a result. CheckInstall and CheckPrerequisites do no work
 * and throw.
 */
using System;
using System.Collections.Generic;
using mps.client.mfp.deployment.common.Implementation;
using mps.client.mfp.deployment.common.Interface;
using Mps.Client.Mfp.HpWorkpath.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.HpWorkpath.Implementation;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.Deployment.Implementation
{
    public class HpWorkpathDeviceSetupHandler : IHpWorkpathDeviceSetupHandler
    {
        private const string MethodNotImplemented = "method not implemented";
        private readonly ILogProvider _logger;
        /// <summary>
        /// Factory registered in the Autofac module; each call parses the dictionary and returns a
        /// new provisioner, so nothing device-specific is held between calls.
        /// </summary>
        private readonly Func<IDictionary<String, String>, IHpWorkpathProvisioner> _hpWorkpathProvisionerFactory;
        private readonly Func<InstallResult> _installResultFactory;
        private readonly Func<UninstallResult> _uninstallResultFactory;
        private Func<String, HpWorkpathDeploymentException> _hpWorkpathDeploymentExceptionFactory;
        public Vendor Vendor { get; } = Vendor.HpWorkpath;

        public HpWorkpathDeviceSetupHandler(
            ILogProvider logProvider,
            Func<IDictionary<String, String>, IHpWorkpathProvisioner> hpWorkpathProvisionerFactory,
            Func<InstallResult> installResultFactory,
            Func<UninstallResult> uninstallResultFactory,
            Func<String, HpWorkpathDeploymentException> hpWorkpathDeploymentExceptionFactory)
        {
            _logger = logProvider;
            _hpWorkpathProvisionerFactory = hpWorkpathProvisionerFactory;
            _installResultFactory = installResultFactory;
            _uninstallResultFactory = uninstallResultFactory;
            _hpWorkpathDeploymentExceptionFactory = hpWorkpathDeploymentExceptionFactory;

        }

        public void CheckInstall(IDictionary<string, string> setupDetails, out CheckInstallResult checkInstallResult)
        {
            var thisMethod = "HpWorkpathDeviceSetupHandler.CheckInstall";
            // Always throws the exception created by the injected factory, e.g.
            // "HpWorkpathDeviceSetupHandler.CheckInstall method not implemented"; the out
            // parameter is never assigned because the method exits by throwing.
            throw _hpWorkpathDeploymentExceptionFactory($"{thisMethod} {MethodNotImplemented}");
        }
        
        public void CheckPrerequisites(IDictionary<string, string> setupDetails, out CheckPrerequisitesResult checkPrerequisitesResult)
        {
            var thisMethod = "HpWorkpathDeviceSetupHandler.CheckPrerequisites";
            // Same behaviour as CheckInstall, with this method's name in the message.
            throw _hpWorkpathDeploymentExceptionFactory($"{thisMethod} {MethodNotImplemented}");
        }
        public void Install(IDictionary<string, string> setupDetails, out InstallResult installResult)
        {
            var thisMethod = "HpWorkpathDeviceSetupHandler.Install";
            // Created before the try, so the out parameter is assigned even when parsing or the
            // device call fails.
            installResult = _installResultFactory();
            _logger.Deployment.Log(Vendor.HpWorkpath, $"[{thisMethod}] called");
            try
            {
               
                // RegisterApplication sends the secure action; its Success and Message map
                // straight onto IsInstalled and Error, so a successful install carries the text
                // "Success" in Error.
                var response=_hpWorkpathProvisionerFactory(setupDetails).RegisterApplication();
                installResult.IsInstalled = response.Success;
                installResult.Error = response.Message;
            }
            catch (Exception exception)
            {
                // Exceptions from building the details or the payload end up here; only Error is
                // set, and IsInstalled keeps the value the new InstallResult started with.
                _logger.Deployment.Log(Vendor.HpWorkpath, exception.Message + exception.StackTrace);
                installResult.Error = exception.Message;
            }
        }
        
        public void Uninstall(IDictionary<string, string> setupDetails, out UninstallResult uninstallResult)
        {
            var thisMethod = "HpWorkpathDeviceSetupHandler.Uninstall";
            uninstallResult = _uninstallResultFactory();
            _logger.Deployment.Log(Vendor.HpWorkpath, $"[{thisMethod}] called");
            try
            {
                // Mirrors Install: UnRegisterApplication sends the unsecure action and its result
                // maps onto IsUninstalled and Error.
                var response = _hpWorkpathProvisionerFactory(setupDetails).UnRegisterApplication();
                uninstallResult.IsUninstalled = response.Success;
                uninstallResult.Error = response.Message;
            }
            catch (Exception exception)
            {
                _logger.Deployment.LogError(Vendor.HpWorkpath, exception.Message + exception.StackTrace);
                uninstallResult.Error = exception.Message;
            }
        }
    }
}
