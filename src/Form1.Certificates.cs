/*
 * Reads the signed catalog file of a driver package and walks the certificate chain of its
 * signature. It can install each certificate into a matching local machine store, with progress
 * shown in the status label or on the console, or it can only report which certificates are
 * already there. The install and report methods sort certificates the same way. A CA certificate
 * without a path length constraint goes to Root when its subject equals its issuer and to AuthRoot
 * otherwise. A CA certificate with a constraint goes to CertificateAuthority, and a non-CA
 * certificate goes to TrustedPublisher. The report method sets the install-certificate checkbox,
 * and the install methods read that checkbox before adding CA certificates outside silent mode.
 * The file also builds a TCP port name from the IP boxes, finds a local IPv4 address, checks
 * process and OS bitness, prints silent-mode help, and reacts once to a window message by calling
 * the USB plug-and-play handler.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using System.Data;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //
        //  Function:   UI_InstallCertificate
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        private unsafe int UI_InstallCertificate(void *param_pDriverPackageInstallInfo)
        {
            // Adds the catalog's signing chain to the local machine stores and returns 1 when
            // enough of those certificates end up present, otherwise 0. It also returns 0 when the
            // catalog file is missing or any step throws. Presence is checked after each possible
            // Add, so a certificate already installed counts the same as one added during this
            // call.
            int intResult = 0;
            int intCertificatesAdded = 0;
            int intLoop;
            X509Certificate2 objCertificate;
            X509ChainElementCollection objCertificateChain;
            X509Store objStoreRoot = null;
            X509Store objStoreCA = null;
            X509Store objStoreAuthorityRoot = null;
            X509Store objStoreTrustedPublisher = null;
            // Keeps the localized "installing" heading to a single line in the status label,
            // however many certificates are added.
            int intInstallMessageShown = 0;
            // Becomes 1 once the non-CA certificate is found in TrustedPublisher. Only the
            // silent-mode result depends on it.
            int intPublisherInstalled = 0;

            try
            {
                //  Test if digital signature file exist
                String strCatalogFile = new String((char *)((byte *)param_pDriverPackageInstallInfo + 1560));
                // Every occurrence of the string at offset 1040 is replaced by the string at
                // offset 4160 before the file is tested. If the string at offset 1040 is empty,
                // String.Replace throws ArgumentException, which reaches the catch and yields 0.
                strCatalogFile = strCatalogFile.Replace(new String((char *)((byte *)param_pDriverPackageInstallInfo + 1040)), 
                                                        new String((char *)((byte *)param_pDriverPackageInstallInfo + 4160)));
                // When the catalog is missing, no store is opened and the method returns the
                // initial 0.
                if (System.IO.File.Exists(strCatalogFile) == true)
                {
                    int intLoopCount;
                    int intCertificateCount;
                    int intExtension;

                    //  Get digital signature
                    objCertificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(strCatalogFile));

                    //  Load certificate chain
                    X509Chain objCertificateBuilder = new X509Chain(true);
                    // Build uses the machine context because of the true passed to the
                    // constructor. Its boolean result is ignored, so ChainElements holds whatever
                    // chain could be assembled, ordered from the signer at index 0 to the top
                    // issuer at the last index.
                    objCertificateBuilder.Build(objCertificate);
                    objCertificateChain = objCertificateBuilder.ChainElements;
                    intCertificateCount = objCertificateChain.Count;
                    // Start index for the backward walk. For a chain of signer, intermediate and
                    // root (count 3) it is 2, so the root is handled first and the signer last,
                    // and each issuer is placed before the certificates it signed.
                    intLoopCount = intCertificateCount - 1;

                    //  Initialize variables
                    intResult = 0;
                    intCertificatesAdded = 0;

                    //  Open trusted certificate store
                    objStoreRoot = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    // All four stores are opened read-write under LocalMachine, which requires
                    // administrative rights. An access failure throws into the catch, which closes
                    // whichever stores were already created.
                    objStoreRoot.Open(OpenFlags.ReadWrite);

                    objStoreCA = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
                    objStoreCA.Open(OpenFlags.ReadWrite);

                    objStoreAuthorityRoot = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);
                    objStoreAuthorityRoot.Open(OpenFlags.ReadWrite);

                    objStoreTrustedPublisher = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
                    objStoreTrustedPublisher.Open(OpenFlags.ReadWrite);

                    intCertificatesAdded = 0;
                    // One pass per chain element, from the top issuer down to index 0.
                    for (intLoop = intLoopCount; intLoop >= 0; intLoop--)
                    {
                        //  Query certificate extensions
                        X509ExtensionCollection objExtensions = objCertificateChain[intLoop].Certificate.Extensions;

                        int intExtensionCount = objExtensions.Count;           
                        // Looks for the basic constraints extension by friendly name or by OID
                        // 2.5.29.19. After the loop, intExtension is that extension's index, or it
                        // equals intExtensionCount when the extension is absent.
                        for (intExtension = 0; intExtension < intExtensionCount; intExtension++)
                        {
                            if ((objExtensions[intExtension].Oid.FriendlyName == "Basic Constraints") || (objExtensions[intExtension].Oid.Value == "2.5.29.19"))
                            {
                                break;
                            }
                        }

                        //  No basic constraints extension: skip certificate
                        if (intExtension >= intExtensionCount)
                        {
                            // A certificate without basic constraints is neither added nor
                            // counted, yet it still belongs to the chain length used in the final
                            // comparison.
                            continue;
                        }

                        //  Test basic constrain
                        X509BasicConstraintsExtension objBasicConstraints = new X509BasicConstraintsExtension(objExtensions[intExtension], true);
                        // The extension is re-read as X509BasicConstraintsExtension.
                        // CertificateAuthority false sends the certificate to the TrustedPublisher
                        // branch further down.
                        if (objBasicConstraints.CertificateAuthority == true)
                        {
                            // A CA without a path length constraint is treated as a root. The
                            // subject and issuer name strings then decide between Root (equal) and
                            // AuthRoot (different). A CA with a constraint goes to the
                            // CertificateAuthority branch.
                            if (objBasicConstraints.HasPathLengthConstraint == false)
                            {
                                //  Root CA Certificate: install into Trusted Root Certification Authorities
                                if (String.Equals(objCertificateChain[intLoop].Certificate.SubjectName.Name, 
                                                  objCertificateChain[intLoop].Certificate.IssuerName.Name))
                                {
                                    //  Normal operation / Silent mode
                                    if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                    {
                                        //  Not installed
                                        if (objStoreRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                        {
                                            //  Indicate to user that bdr2 driver will install certificates
                                            if (intInstallMessageShown == 0)
                                            {
                                                // Appended to the existing label text, and only just
                                                // before the first actual Add. If every certificate
                                                // is already present, the label is left unchanged.
                                                InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                                    "   +" + 
                                                                                                    UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert");
                                                intInstallMessageShown = 1;
                                                // Lets the label repaint while this loop holds the
                                                // UI thread.
                                                Application.DoEvents();
                                            }

                                            //  Show digital certificate
                                            InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                                "   # " + 
                                                                                                objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);
                                            // Each added certificate gets its own line showing its
                                            // simple name, prefixed with "   # ".
                                            Application.DoEvents();

                                            //  Add to certificate store
                                            objStoreRoot.Add(objCertificateChain[intLoop].Certificate);
                                            // Module1.Sleep(1000) follows every Add, so adding n
                                            // certificates incurs n such pauses.
                                            Module1.Sleep(1000);
                                            Application.DoEvents();
                                        }
                                    }
                                    // Counted whenever the certificate is in Root, including when
                                    // neither the checkbox nor silent mode allowed an Add, so a
                                    // root installed earlier still counts toward success.
                                    if (objStoreRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        intCertificatesAdded++;
                                    }
                                }

                                //  Root CA Certificate (3rd Party): install into Third-Party Root Certification Authorities
                                else
                                {
                                    //  Normal operation / Silent mode
                                    if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                    {
                                        //  Not installed
                                        if (objStoreAuthorityRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                        {
                                            //  Indicate to user that bdr2 driver will install certificates
                                            if (intInstallMessageShown == 0)
                                            {
                                                // Same heading rule as in the Root branch. The flag
                                                // is shared across the chain, so at most one heading
                                                // is shown per call.
                                                InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                                    "   +" + 
                                                                                                    UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert");
                                                intInstallMessageShown = 1;
                                                Application.DoEvents();
                                            }

                                            //  Show digital certificate
                                            InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                                "   # " + 
                                                                                                objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);
                                            Application.DoEvents();

                                            //  Add to certificate store
                                            objStoreAuthorityRoot.Add(objCertificateChain[intLoop].Certificate);
                                            // Same pause and repaint after the AuthRoot add.
                                            Module1.Sleep(1000);
                                            Application.DoEvents();
                                        }
                                    }
                                    // A root whose subject differs from its issuer counts only if
                                    // it is found in AuthRoot, not in Root.
                                    if (objStoreAuthorityRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        intCertificatesAdded++;
                                    }
                                }
                            }
                            else
                            {
                                //  Normal operation / Silent mode
                                if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                {
                                    //  Not installed
                                    if (objStoreCA.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                    {
                                        //  Indicate to user that bdr2 driver will install certificates
                                        if (intInstallMessageShown == 0)
                                        {
                                            // Intermediate branch: same heading rule, with the
                                            // CertificateAuthority store as the target.
                                            InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                                "   +" + 
                                                                                                UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert");
                                            intInstallMessageShown = 1;
                                            Application.DoEvents();
                                        }

                                        //  Show digital certificate
                                        InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine +
                                                                                            "   # " + 
                                                                                            objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);
                                        Application.DoEvents();

                                        //  Add to certificate store
                                        objStoreCA.Add(objCertificateChain[intLoop].Certificate);
                                        // Same pause and repaint after the CertificateAuthority
                                        // add.
                                        Module1.Sleep(1000);
                                        Application.DoEvents();
                                    }
                                }
                                // Intermediates raise intCertificatesAdded exactly like roots, so
                                // the total covers every CA certificate that carries basic
                                // constraints.
                                if (objStoreCA.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                {
                                    intCertificatesAdded++;
                                }
                            }
                        }
                        else
                        {
                            //  Install End Entity certificate one time at beginning of reporting of certificate install
                            if ((Module1.g_SilentInstall != 0) && (objStoreTrustedPublisher.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false))
                            {
                                //  Indicate to user that bdr2 driver will install certificates
                                if (intInstallMessageShown == 0)
                                {
                                    // The non-CA certificate is added to TrustedPublisher only
                                    // when g_SilentInstall is nonzero. The checkbox plays no part,
                                    // so a non-silent run never adds it here.
                                    InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                        "   +" + 
                                                                                        UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert");
                                    intInstallMessageShown = 1;
                                    Application.DoEvents();
                                }

                                //  Show digital certificate
                                InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + 
                                                                                    "   # " + 
                                                                                    objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);
                                Application.DoEvents();

                                //  Add to certificate store
                                objStoreTrustedPublisher.Add(objCertificateChain[intLoop].Certificate);
                                // Same pause and repaint after the TrustedPublisher add.
                                Module1.Sleep(1000);
                                Application.DoEvents();
                            }
                            // Presence only sets the publisher flag and never raises
                            // intCertificatesAdded.
                            if (objStoreTrustedPublisher.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                            {
                                intPublisherInstalled = 1;
                            }
                        }
                    }
                    // Chain state is reset and every store is closed before the result is
                    // computed, so the success path leaves nothing open.
                    objCertificateBuilder.Reset();
                    objStoreRoot.Close();
                    objStoreTrustedPublisher.Close();
                    objStoreAuthorityRoot.Close();
                    objStoreCA.Close();

                    if (Module1.g_SilentInstall != 0)
                    {
                        // Silent mode needs both the CA count and the publisher. For a chain of 3,
                        // both CAs must be present (2 == 3 - 1) and the signer must be in
                        // TrustedPublisher for a result of 1.
                        if ((intCertificatesAdded == intCertificateCount - 1) && (intPublisherInstalled != 0))
                        {
                            intResult = 1;
                        }
                        else
                        {
                            intResult = 0;
                        }
                    }
                    else
                    {
                        // Non-silent mode ignores the publisher flag. The same 3-element chain
                        // with both CAs present returns 1 even when the signer is not in
                        // TrustedPublisher. A single-element chain has a target of 0.
                        intResult = (intCertificatesAdded == (intCertificateCount - 1)) ? 1 : 0;
                    }
                }
                // Returns from the try: 0 for a missing catalog, otherwise the value computed
                // above.
                return intResult;
            }
            catch (Exception ex)
            {
                // Stores are closed in the catch only when they were created, since an exception
                // can occur before some of them exist.
                if (objStoreRoot != null) objStoreRoot.Close();
                if (objStoreTrustedPublisher != null) objStoreTrustedPublisher.Close();
                if (objStoreAuthorityRoot != null) objStoreAuthorityRoot.Close();
                if (objStoreCA != null) objStoreCA.Close();
                // The exception text is shown with the window caption as the title, and the method
                // then returns 0.
                MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                intResult = 0;
            }
            return intResult;
        }

        //
        //  Function:   UI_AutofillTCPPortName
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        private void UI_AutofillTCPPortName()
        {
            // Rebuilds the port name from scratch on every call, adding "_" after each non-empty
            // part except the last box. "192", "168", "1", "20" gives "192_168_1_20", and an empty
            // second box gives "192_1_20".
            Add_PortNameTextBox.Text = "";
            if (IPTextBox1.Text != "")
            {
                Add_PortNameTextBox.Text = Add_PortNameTextBox.Text + IPTextBox1.Text + "_";
            }
            if (IPTextBox2.Text != "")
            {
                Add_PortNameTextBox.Text = Add_PortNameTextBox.Text + IPTextBox2.Text + "_";
            }
            if (IPTextBox3.Text != "")
            {
                Add_PortNameTextBox.Text = Add_PortNameTextBox.Text + IPTextBox3.Text + "_";
            }
            if (IPTextBox4.Text != "")
            {
                // A fourth box holding exactly "X" is cleared and turned red, and nothing is
                // appended for it, so "192", "168", "1", "X" leaves "192_168_1_".
                if (IPTextBox4.Text.Equals("X"))
                {
                    IPTextBox4.Text = "";
                    IPTextBox4.BackColor = Color.Red;
                }
                else
                {
                    // Any other non-empty value restores the white background. An empty fourth box
                    // leaves the background as it was.
                    IPTextBox4.BackColor = Color.White;
                    Add_PortNameTextBox.Text = Add_PortNameTextBox.Text + IPTextBox4.Text;
                }
            }
            // Repaints so the rebuilt name appears while the caller keeps running.
            Application.DoEvents();
        }

        //
        //  Function:   UI_GetLocalIPAddressAndSubnetMask
        //
        //  Parameters:
        //		[in]
        //			param_Subnet			        false: IP Address only; true: IP Address and Subnet Mask
        //
        //  Return value:
        //          IP Address or IP Address>Subnet Mask of 1st operational Ethernet/Wifi network interface detected
        //
        //  Description:
        //
        private string UI_GetLocalIPAddressAndSubnetMask(bool param_Subnet)
        {
            // Scans interfaces in the order returned by GetAllNetworkInterfaces and stops at the
            // first IPv4 unicast address. It returns an empty string when none qualifies.
            UnicastIPAddressInformation objIpAddressInfo;
            NetworkInterface[] objInterface;
            string strIPAddressString = "";
            IEnumerator eIpAddressInfo;
            bool blnIPAddressFound = false;
            int intLoop;
            UnicastIPAddressInformationCollection collectionIpAddressInfo;

            try
            {
                // Each call queries the current adapters, so the answer can change between calls
                // as adapters go up or down.
                objInterface = NetworkInterface.GetAllNetworkInterfaces();
                int intInterfaceCount = objInterface.Length;
                for (intLoop = 0; intLoop < intInterfaceCount; intLoop++)
                {
                    // An interface qualifies when it is up and is neither loopback nor tunnel.
                    // Other adapter types, such as virtual ones, pass this filter.
                    if ((objInterface[intLoop].OperationalStatus == OperationalStatus.Up) &&
                        (objInterface[intLoop].NetworkInterfaceType != NetworkInterfaceType.Loopback)&&
                        (objInterface[intLoop].NetworkInterfaceType != NetworkInterfaceType.Tunnel))
                    {
                        collectionIpAddressInfo = objInterface[intLoop].GetIPProperties().UnicastAddresses;
                        eIpAddressInfo = collectionIpAddressInfo.GetEnumerator();

                        //  IP Address assigned
                        if (collectionIpAddressInfo.Count > 0)
                        {
                            // IPv6 entries are skipped, and the first IPv4 entry ends the search
                            // within this interface.
                            while (eIpAddressInfo.MoveNext())
                            {
                                objIpAddressInfo = (UnicastIPAddressInformation)eIpAddressInfo.Current;

                                //  IPv4?
                                if (objIpAddressInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    if (param_Subnet == true)
                                    {
                                        //  IP Address>Subnet Mask
                                        strIPAddressString = objIpAddressInfo.Address.ToString() + ">" + objIpAddressInfo.IPv4Mask.ToString();
                                    }
                                    else
                                    {
                                        // IP Address
                                        strIPAddressString = objIpAddressInfo.Address.ToString();
                                    }
                                    blnIPAddressFound = true;
                                    // This break leaves only the address loop, and the flag check
                                    // after it then ends the interface loop.
                                    break;
                                }
                            }
                        }
                    }
                    if (blnIPAddressFound == true)
                    {
                        break;
                    }
                }
                // Empty string when no interface qualified.
                return strIPAddressString;
            }
            catch (Exception ex)
            {
                // On an exception the method shows a message and returns an empty string, the same
                // value as when no address is found.
                strIPAddressString = "";
                MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return strIPAddressString;
            }
        }

        //
        //  Function:   UI_CanInstallerRun
        //
        //  Parameters:
        //          [out]
        //              param_ErrorStr          String returns with error message
        //
        //  Return value:
        //          0           Installer can not run
        //          1           Installer can run
        //
        //  Description:
        //
        private int UI_CanInstallerRun(ref string param_ErrorStr)
        {
            // Returns 1 only when the process and OS bitness match. param_ErrorStr is written only
            // on a mismatch and otherwise keeps the caller's value.
            int intCanRun = 0;

            //  64-bit installer on 32-bit OS?
            if (Environment.Is64BitProcess == true)
            {
                if (Environment.Is64BitOperatingSystem == true)
                {
                    intCanRun = 1;
                }
                else
                {
                    // A 64-bit process on an OS that does not report as 64-bit is refused with the
                    // localized 32-bit OS message.
                    param_ErrorStr = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_32bitOS_Error");
                }
            }

            //  32-bit installer on 64-bit OS (WOW64)?
            else
            {
                if (Environment.Is64BitOperatingSystem == false)
                {
                    intCanRun = 1;
                }
                else
                {
                    // A 32-bit process on a 64-bit OS is refused with the localized WOW64 message.
                    param_ErrorStr = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_WOW64_Error");
                }
            }

            return intCanRun;
        }

        //
        //  Function:   UI_ResetPrinterHandle
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        private void UI_ResetPrinterHandle()
        {
            // Delegates directly to Module1.Lib_ResetHandle, with no checks and no return value.
            Module1.Lib_ResetHandle();
        }

        //
        //  Function:   UI_GetCertificateInfo
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        private unsafe string UI_GetCertificateInfo(void *param_pDriverPackageInstallInfo)
        {
            // Builds one localized report line per chain certificate that has basic constraints,
            // stating whether it is in the store chosen by the same classification as the install
            // methods. Contains is the only store call made here, so no store contents change.
            int intLoop;
            X509ChainElementCollection objCertificateChain;
            string strInfo = "";
            int intCertificatesInstalled;
            string strCertificateState;
            string strCertificateName;
            X509Store objStoreRoot = null;
            X509Store objStoreCertAuthority = null;
            X509Store objStoreAuthorityRoot = null;
            X509Store objStoreTrustedPublish = null;

            try
            {
                //  Test if digital signature file exist
                String strCatalogFile = new String((char *)((byte *)param_pDriverPackageInstallInfo + 1560));
                // The catalog path is derived exactly as in UI_InstallCertificate, from the
                // strings at offsets 1560, 1040 and 4160 of the caller's block.
                strCatalogFile = strCatalogFile.Replace(new String((char *)((byte *)param_pDriverPackageInstallInfo + 1040)), 
                                                        new String((char *)((byte *)param_pDriverPackageInstallInfo + 4160)));
                if (System.IO.File.Exists(strCatalogFile) == true)
                {
                    int intLoopCount;
                    int intCertificateCount;
                    int intExtension;

                    //  Get digital signature
                    X509Certificate2 objCertificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(strCatalogFile));

                    //  Load certificate chain
                    X509Chain objCertificateBuilder = new X509Chain(true);
                    // The same machine-context chain build. The result is ignored and elements are
                    // walked from the top issuer down to the signer.
                    objCertificateBuilder.Build(objCertificate);
                    objCertificateChain = objCertificateBuilder.ChainElements;
                    intCertificateCount = objCertificateChain.Count;
                    intLoopCount = intCertificateCount - 1;

                    //  Open trusted certificate store
                    objStoreRoot = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    // Contains is the only call made on these four stores.
                    objStoreRoot.Open(OpenFlags.ReadWrite);

                    objStoreCertAuthority = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
                    objStoreCertAuthority.Open(OpenFlags.ReadWrite);

                    objStoreAuthorityRoot = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);
                    objStoreAuthorityRoot.Open(OpenFlags.ReadWrite);

                    objStoreTrustedPublish = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
                    objStoreTrustedPublish.Open(OpenFlags.ReadWrite);

                    intCertificatesInstalled = 0;
                    // Report lines follow the walk order, so the top issuer appears first and the
                    // signer last.
                    for (intLoop = intLoopCount; intLoop >= 0; intLoop--)
                    {
                        //  Query certificate extensions
                        X509ExtensionCollection objExtensions = objCertificateChain[intLoop].Certificate.Extensions;
                        int intExtensionCount = objExtensions.Count;           
                        for (intExtension = 0; intExtension < intExtensionCount; intExtension++)
                        {
                            if ((objExtensions[intExtension].Oid.FriendlyName == "Basic Constraints") || (objExtensions[intExtension].Oid.Value == "2.5.29.19"))
                            {
                                break;
                            }
                        }

                        //  No basic constraints extension: skip certificate
                        if (intExtension >= intExtensionCount)
                        {
                            // A certificate without basic constraints gets no report line and is
                            // not counted.
                            continue;
                        }

                        //  Test basic constrain
                        X509BasicConstraintsExtension objBasicConstraints = new X509BasicConstraintsExtension(objExtensions[intExtension], true);
                        if (objBasicConstraints.CertificateAuthority == true)
                        {
                            if (objBasicConstraints.HasPathLengthConstraint == false)
                            {
                                //  Root CA Certificate
                                if (String.Equals(objCertificateChain[intLoop].Certificate.SubjectName.Name, 
                                                  objCertificateChain[intLoop].Certificate.IssuerName.Name))
                                {
                                    // Each line is a localized category prefix, then the simple
                                    // name, then the localized installed or missing text, then a
                                    // newline.
                                    strCertificateName = objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);

                                    //  Test certificate store
                                    if (objStoreRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertInstalled");
                                        // Counts certificates found in their target store. This
                                        // total drives the checkbox state set after the loop.
                                        intCertificatesInstalled++;
                                    }
                                    else
                                    {
                                        strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertMissing");
                                    }
                                    strInfo = strInfo + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertRoot") + strCertificateName + 
                                                        strCertificateState + Environment.NewLine;
                                }
                                //  Root CA Certificate (3rd Party)
                                else
                                {
                                    strCertificateName = objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);

                                    //  Test certificate store
                                    if (objStoreAuthorityRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertInstalled");
                                        intCertificatesInstalled++;
                                    }
                                    else
                                    {
                                        strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertMissing");
                                    }
                                    // Non-self-issued roots are checked in AuthRoot and labelled
                                    // with the third-party prefix.
                                    strInfo = strInfo + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Cert3rdParty") + strCertificateName + 
                                                        strCertificateState + Environment.NewLine;
                                }
                            }
                            else
                            {
                                strCertificateName = objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);

                                //  Test certificate store
                                if (objStoreCertAuthority.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                {
                                    strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertInstalled");
                                    intCertificatesInstalled++;
                                }
                                else
                                {
                                    strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertMissing");
                                }
                                // CAs with a path length constraint are checked in
                                // CertificateAuthority and labelled as intermediate.
                                strInfo = strInfo + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertIntermediate") + strCertificateName + 
                                                    strCertificateState + Environment.NewLine;
                            }
                        }
                        else
                        {
                            strCertificateName = objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false);

                            //  Test certificate store
                            if (objStoreTrustedPublish.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                            {
                                strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertInstalled");
                                // Unlike in the install methods, a signer found in
                                // TrustedPublisher also raises this counter.
                                intCertificatesInstalled++;
                            }
                            else
                            {
                                strCertificateState = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertMissing");
                            }
                            strInfo = strInfo + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertPublisher") + strCertificateName + 
                                                strCertificateState + Environment.NewLine;
                        }
                    }
                    objCertificateBuilder.Reset();
                    objStoreRoot.Close();
                    objStoreCertAuthority.Close();
                    objStoreAuthorityRoot.Close();
                    objStoreTrustedPublish.Close();

                    // Compared against the chain length minus one. For a chain of 3 with only one
                    // certificate found, 1 < 2, so the checkbox is enabled but left unchecked.
                    if (intCertificatesInstalled < intCertificateCount - 1)
                    {
                        Select_InstallCertCheckBox.Checked = false;
                        Select_InstallCertCheckBox.Enabled = true;
                    }
                    else
                    {
                        // When enough certificates are found, the checkbox is cleared and
                        // disabled, so outside silent mode the install method adds no CA
                        // certificates.
                        Select_InstallCertCheckBox.Checked = false;
                        Select_InstallCertCheckBox.Enabled = false;
                    }
                    Application.DoEvents();
                }
                else
                {
                    // A missing catalog yields a single not-found line and disables the checkbox.
                    strInfo = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertFileNotFound");
                    Select_InstallCertCheckBox.Checked = false;
                    Select_InstallCertCheckBox.Enabled = false;
                }
                // Repaints before returning the report text.
                Application.DoEvents();
                return strInfo;
            }
            catch (Exception ex)
            {
                // An exception shows a message, closes the stores that were created, disables the
                // checkbox and returns the same not-found text as a missing file.
                MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (objStoreRoot != null) objStoreRoot.Close();
                if (objStoreCertAuthority != null) objStoreCertAuthority.Close();
                if (objStoreAuthorityRoot != null) objStoreAuthorityRoot.Close();
                if (objStoreTrustedPublish != null) objStoreTrustedPublish.Close();
                Select_InstallCertCheckBox.Checked = false;
                Select_InstallCertCheckBox.Enabled = false;
                return UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_CertFileNotFound");
            }
        }

        //
        //  Function:   SilentDriver_HelpMenu
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        public void SilentDriver_HelpMenu()
        {
            // Prints silent-mode help to the console and returns only after a key press.
            Console.Beep(800, 200);				// 800Hz, 200ms

            //  ver
            string Version = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_InstallerVersion");
            if (Environment.Is64BitProcess == true)
            {
                // The resource string's "[xx" becomes "[64" or "[32" according to the process
                // bitness, not the OS bitness.
                Version = Version.Replace("[xx", "[64");
            }
            else
            {
                Version = Version.Replace("[xx", "[32");
            }
            // The version line is wrapped in "* Version: " and " *".
            Console.WriteLine("* Version: " + Version + " *");

            //  Display help
            Console.WriteLine(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_SilentDriver_Help_Usage"));

            //  param_PrinterModelNumber
            Console.WriteLine(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_SilentDriver_PrinterModelNumber") + 
                              " [1=IDP2101 BDR, 2=IDP2102 BDR, 3=IDP2103 BDR, 4=IDP2104 BDR]");

            //  Press key to exit
            Console.WriteLine("\n" + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_SilentDriver_PressExitKey"));
            // Blocks until a key is pressed.
            Console.ReadKey();
        }

        //
        //  Routine:     SilentDriver_PublishCertificate
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        public unsafe int SilentDriver_PublishCertificate(void *param_pDriverPackageInstallInfo)
        {
            // Console counterpart of UI_InstallCertificate. It uses the same path derivation,
            // chain walk, store mapping, counting and result rules, but messages and errors go to
            // the console. It still reads Select_InstallCertCheckBox, so when g_SilentInstall is 0
            // the checkbox decides whether CA certificates are added.
            int intResult = 0;
            int intCertificatesAdded = 0;
            int intLoop;
            X509Certificate2 objCertificate;
            X509ChainElementCollection objCertificateChain;
            X509Store objStoreRoot = null;
            X509Store objStoreCA = null;
            X509Store objStoreAuthorityRoot = null;
            X509Store objStoreTrustedPublisher = null;
            int intInstallMessageShown = 0;
            int intPublisherInstalled = 0;

            try
            {
                //  Test if digital signature file exist
                String strCatalogFile = new String((char *)((byte *)param_pDriverPackageInstallInfo + 1560));
                strCatalogFile = strCatalogFile.Replace(new String((char *)((byte *)param_pDriverPackageInstallInfo + 1040)), 
                                                        new String((char *)((byte *)param_pDriverPackageInstallInfo + 4160)));
                if (System.IO.File.Exists(strCatalogFile) == true)
                {
                    int intLoopCount;
                    int intCertificateCount;
                    int intExtension;

                    //  Get digital signature
                    objCertificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(strCatalogFile));

                    //  Load certificate chain
                    X509Chain objCertificateBuilder = new X509Chain(true);
                    // The same machine-context build with its result ignored. The signer is at
                    // index 0 and the top issuer at the last index.
                    objCertificateBuilder.Build(objCertificate);
                    objCertificateChain = objCertificateBuilder.ChainElements;
                    intCertificateCount = objCertificateChain.Count;
                    intLoopCount = intCertificateCount - 1;

                    //  Initialize variables
                    intResult = 0;
                    intCertificatesAdded = 0;

                    //  Open trusted certificate store
                    objStoreRoot = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                    // All four LocalMachine stores are opened read-write, and an access failure
                    // ends in the catch with 0.
                    objStoreRoot.Open(OpenFlags.ReadWrite);

                    objStoreCA = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
                    objStoreCA.Open(OpenFlags.ReadWrite);

                    objStoreAuthorityRoot = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);
                    objStoreAuthorityRoot.Open(OpenFlags.ReadWrite);

                    objStoreTrustedPublisher = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
                    objStoreTrustedPublisher.Open(OpenFlags.ReadWrite);

                    intCertificatesAdded = 0;
                    // The walk runs from the top issuer down to the signer, as in the GUI version.
                    for (intLoop = intLoopCount; intLoop >= 0; intLoop--)
                    {
                        //  Query certificate extensions
                        X509ExtensionCollection objExtensions = objCertificateChain[intLoop].Certificate.Extensions;

                        int intExtensionCount = objExtensions.Count;           
                        for (intExtension = 0; intExtension < intExtensionCount; intExtension++)
                        {
                            if ((objExtensions[intExtension].Oid.FriendlyName == "Basic Constraints") || (objExtensions[intExtension].Oid.Value == "2.5.29.19"))
                            {
                                break;
                            }
                        }

                        //  No basic constraints extension: skip certificate
                        if (intExtension >= intExtensionCount)
                        {
                            // A certificate without basic constraints is skipped and not counted,
                            // but it still counts in the chain length.
                            continue;
                        }

                        //  Test basic constrain
                        X509BasicConstraintsExtension objBasicConstraints = new X509BasicConstraintsExtension(objExtensions[intExtension], true);
                        if (objBasicConstraints.CertificateAuthority == true)
                        {
                            if (objBasicConstraints.HasPathLengthConstraint == false)
                            {
                                //  Root CA Certificate: install into Trusted Root Certification Authorities
                                if (String.Equals(objCertificateChain[intLoop].Certificate.SubjectName.Name,
                                                  objCertificateChain[intLoop].Certificate.IssuerName.Name))
                                {
                                    //  Normal operation / Silent mode
                                    if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                    {
                                        //  Not installed
                                        if (objStoreRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                        {
                                            //  Indicate to user
                                            if (intInstallMessageShown == 0)
                                            {
                                                // Each console message starts with "\n", so a blank
                                                // line precedes it. The heading appears once, before
                                                // the first actual Add.
                                                Console.WriteLine("\n" + "   +" +
                                                                  UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert"));
                                                intInstallMessageShown = 1;
                                                Application.DoEvents();
                                            }

                                            //  Show digital certificate
                                            Console.WriteLine("\n" + "   # " + objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false));
                                            Application.DoEvents();

                                            //  Add to certificate store
                                            objStoreRoot.Add(objCertificateChain[intLoop].Certificate);
                                            // Module1.Sleep(1000) follows every Add, as in the GUI
                                            // version.
                                            Module1.Sleep(1000);
                                            Application.DoEvents();
                                        }
                                    }
                                    // Counted when the certificate is present in Root, whether
                                    // added now or earlier.
                                    if (objStoreRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        intCertificatesAdded++;
                                    }
                                }

                                //  Root CA Certificate (3rd Party): install into Third-Party Root Certification Authorities
                                else
                                {
                                    //  Normal operation / Silent mode
                                    if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                    {
                                        //  Not installed
                                        if (objStoreAuthorityRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                        {
                                            //  Indicate to user
                                            if (intInstallMessageShown == 0)
                                            {
                                                Console.WriteLine("\n" + "   +" +
                                                                  UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert"));
                                                intInstallMessageShown = 1;
                                                Application.DoEvents();
                                            }

                                            //  Show digital certificate
                                            Console.WriteLine("\n" + "   # " + objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false));
                                            Application.DoEvents();

                                            //  Add to certificate store
                                            objStoreAuthorityRoot.Add(objCertificateChain[intLoop].Certificate);
                                            Module1.Sleep(1000);
                                            Application.DoEvents();
                                        }
                                    }
                                    // Non-self-issued roots count only when they are found in
                                    // AuthRoot.
                                    if (objStoreAuthorityRoot.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                    {
                                        intCertificatesAdded++;
                                    }
                                }
                            }
                            else
                            {
                                //  Normal operation / Silent mode
                                if ((Select_InstallCertCheckBox.Checked == true) || (Module1.g_SilentInstall != 0))
                                {
                                    //  Not installed
                                    if (objStoreCA.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false)
                                    {
                                        //  Indicate to user that bdr2 driver will install certificates
                                        if (intInstallMessageShown == 0)
                                        {
                                            Console.WriteLine("\n" + "   +" + 
                                                              UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert"));
                                            intInstallMessageShown = 1;
                                            Application.DoEvents();
                                        }

                                        //  Show digital certificate
                                        Console.WriteLine("\n" + "   # " + objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false));
                                        Application.DoEvents();

                                        //  Add to certificate store
                                        objStoreCA.Add(objCertificateChain[intLoop].Certificate);
                                        Module1.Sleep(1000);
                                        Application.DoEvents();
                                    }
                                }
                                // Intermediates count toward the same total as roots.
                                if (objStoreCA.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                                {
                                    intCertificatesAdded++;
                                }
                            }
                        }
                        else
                        {
                            //  Install End Entity certificate one time at beginning of reporting of certificate install
                            if ((Module1.g_SilentInstall != 0) && (objStoreTrustedPublisher.Certificates.Contains(objCertificateChain[intLoop].Certificate) == false))
                            {
                                //  Indicate to user
                                if (intInstallMessageShown == 0)
                                {
                                    // The signer is added to TrustedPublisher only when
                                    // g_SilentInstall is nonzero. The heading rule is shared with
                                    // the CA branches.
                                    Console.WriteLine("\n" + "   +" + 
                                                      UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert"));
                                    intInstallMessageShown = 1;
                                    Application.DoEvents();
                                }

                                //  Show digital certificate
                                Console.WriteLine("\n" + "   # " + objCertificateChain[intLoop].Certificate.GetNameInfo(X509NameType.SimpleName, false));
                                Application.DoEvents();

                                //  Add to certificate store
                                objStoreTrustedPublisher.Add(objCertificateChain[intLoop].Certificate);
                                Module1.Sleep(1000);
                                Application.DoEvents();
                            }
                            // TrustedPublisher presence only sets the publisher flag used in the
                            // silent-mode result.
                            if (objStoreTrustedPublisher.Certificates.Contains(objCertificateChain[intLoop].Certificate) == true)
                            {
                                intPublisherInstalled = 1;
                            }
                        }
                    }
                    objCertificateBuilder.Reset();
                    objStoreRoot.Close();
                    objStoreTrustedPublisher.Close();
                    objStoreAuthorityRoot.Close();
                    objStoreCA.Close();

                    // Silent mode requires both the CA count (chain length minus one) and the
                    // publisher. Otherwise only the CA count matters.
                    if (Module1.g_SilentInstall != 0)
                    {
                        if ((intCertificatesAdded == intCertificateCount - 1) && (intPublisherInstalled != 0))
                        {
                            intResult = 1;
                        }
                        else
                        {
                            intResult = 0;
                        }
                    }
                    else
                    {
                        intResult = (intCertificatesAdded == (intCertificateCount - 1)) ? 1 : 0;
                    }
                }
                return intResult;
            }
            catch (Exception ex)
            {
                if (objStoreRoot != null) objStoreRoot.Close();
                if (objStoreTrustedPublisher != null) objStoreTrustedPublisher.Close();
                if (objStoreAuthorityRoot != null) objStoreAuthorityRoot.Close();
                if (objStoreCA != null) objStoreCA.Close();
                // Errors are printed to the console instead of a message box, and the method
                // returns 0.
                Console.WriteLine("\n************ " + "ERROR: **********\n" + ex.Message);
                intResult = 0;
            }
            return intResult;
        }

        //
        //  Function:   WndProc
        //
        //  Parameters:
        //
        //  Return value:
        //
        //  Description:
        //
        protected override void WndProc(ref Message m)
        {
            // The handler is called when message number 537 arrives with WParam 7 and
            // USBPnPDetected is 0. The flag is set to 1 before the call, so further matching
            // messages do nothing until the field goes back to 0.
            if ((m.Msg == 537) && ((int)m.WParam == 7) && (USBPnPDetected == 0))
            {
                USBPnPDetected = 1;
                UI_USBPnPEvent_Handler();
            }
            // The base call runs for every message, including matched ones, so default window
            // processing always continues.
            base.WndProc(ref m);
        }

        private void Form1_Load(Object sender, EventArgs e)
        {
            // Form setup is done entirely by UI_InitMainWindow.
            UI_InitMainWindow();
        }
        private void AppWindowCaptionLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse events on the caption label are forwarded to form-level handlers: down and
            // move pass the event data, while up passes none.
            UI_FormMouseDownHandler(e);
        }
        private void AppWindowCaptionLabel_MouseMove(object sender, MouseEventArgs e)
        {
            UI_FormMouseMoveHandler(e);
        }
        private void AppWindowCaptionLabel_MouseUp(object sender, MouseEventArgs e)
        {
            UI_FormMouseUpHandler();
        }
    }
}
