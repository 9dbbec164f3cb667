/*
 * Builds an XRechnung invoice in UBL form from the invoice form's current control values and
 * writes it as XML to a file, and also supplies a country list taken from .NET culture data.
 * PrepareXRechnung reads the seller and payment controls first, then the buyer, reference and date
 * fields, and then every discount and item child control found under their tabs. Totals and
 * per-rate VAT figures come from xRechnungCalcModel, which must already hold current values before
 * the call. Most empty text fields become null, so the matching element is left out of the XML.
 * The chosen payment method also clears the unused group of payment text boxes, so building the
 * XML changes what the form shows.
 */
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using talvaVex.BRIDENIX.xRechnung.Model;
using talvaVex.BRIDENIX.xRechnung.Model.ViewModel;

namespace talvaVex.BRIDENIX.xRechnung.Forms
{
    public partial class ResponsiveInvoiceForm : Form
    {
        /// <summary>
        /// Assembles one Invoice object and serializes it to filePath. Steps run in order: supplier
        /// identifications and tax schemes, payment means, the invoice header with both parties,
        /// then allowance charges, tax totals, monetary totals and invoice lines, each set onto the
        /// invoice after it is created. A parse failure in any discount or item control, or a
        /// missing child control, throws before the file is opened, so no file is written in that
        /// case.
        /// </summary>
        private void PrepareXRechnung(string filePath)
        {
            #region Invoice Line
            //AccountingSupplierParty
            List<AccountingSupplierPartyPartyPartyIdentification> PartyIdentificationList = new List<AccountingSupplierPartyPartyPartyIdentification>();
            // Adds a supplier identification only when the field has text, so the inner null check
            // always yields the text here. This ID has no schemeID, unlike the creditor entry
            // below.
            if (!string.IsNullOrEmpty(txtAccPayNumber.Text))
            {
                PartyIdentificationList.Add(new AccountingSupplierPartyPartyPartyIdentification()
                {
                    ID = new()
                    {
                        Value = string.IsNullOrEmpty(txtAccPayNumber.Text) ? null : txtAccPayNumber.Text
                    }
                });
            }

            // A null SelectedValue converts to 0, so with no payment method chosen this entry is
            // skipped. The creditor ID is read here before the payment block clears it; that block
            // clears it only when the code is not 59, which is the case this condition already
            // excludes.
            if (Convert.ToInt32(cmbPaymentMethod.SelectedValue) == 59 && !string.IsNullOrEmpty(txtPayCreditorId.Text)) 
            {
                // The SEPA creditor identifier goes into the same PartyIdentification array, after
                // the account number entry, so when both are present the account number comes
                // first.
                PartyIdentificationList.Add(new AccountingSupplierPartyPartyPartyIdentification()
                {
                    ID = new()
                    {
                        schemeID = "SEPA",
                        Value = txtPayCreditorId.Text
                    }
                });
            }

            // Up to two tax scheme entries, first VAT and then FC. Either one, both or neither can
            // appear, and an empty list still serializes as an empty array.
            List<AccountingSupplierPartyPartyPartyTaxScheme> PartyTaxSchemeList = new List<AccountingSupplierPartyPartyPartyTaxScheme>();
            // The VAT ID is used only when every required mask position is filled. A partly typed
            // ID is dropped silently instead of being written.
            if (txtIssVATId.MaskCompleted)
            {
                PartyTaxSchemeList.Add(new AccountingSupplierPartyPartyPartyTaxScheme()
                {
                    CompanyID = string.IsNullOrEmpty(txtIssVATId.Text) ? null : txtIssVATId.Text,
                    TaxScheme = new AccountingSupplierPartyPartyPartyTaxSchemeTaxScheme()
                    {
                        ID = new()
                        {
                            Value = "VAT"
                        }
                    }
                });
            }
            // The tax number is added under scheme FC whenever the box holds any text. Unlike the
            // VAT ID, its format is not checked.
            if (!string.IsNullOrEmpty(txtIssInvTIN.Text))
            {
                PartyTaxSchemeList.Add(new AccountingSupplierPartyPartyPartyTaxScheme()
                {
                    CompanyID = string.IsNullOrEmpty(txtIssInvTIN.Text) ? null : txtIssInvTIN.Text,
                    TaxScheme = new AccountingSupplierPartyPartyPartyTaxSchemeTaxScheme()
                    {
                        ID = new()
                        {
                            Value = "FC"
                        }
                    }
                });
            }

            // PaymentMeans
            var PaymentMeans = new PaymentMeans();

            // Convert.ToByte throws OverflowException for a code above 255 or below 0, and a null
            // selection gives 0.
            PaymentMeans.PaymentMeansCode = Convert.ToByte(cmbPaymentMethod.SelectedValue);

            // Each branch clears the controls of the other payment group before reading its own
            // fields. Because txtPayTerms is cleared in the 59 branch, PaymentTerms further down
            // is always null for direct debit.
            if (Convert.ToInt32(cmbPaymentMethod.SelectedValue) == 59) // SEPA direct debit
            {
                txtPayAccountHolder.Clear();
                txtPayIBAN2.Clear();
                txtPayBIC.Clear();
                txtPayUse.Clear();
                txtPayTerms.Clear();

                // A mandate is created when the mandate reference or the debtor IBAN has text.
                // Inside it, an empty field becomes a null ID value. For example, an IBAN with no
                // reference gives a mandate with an empty ID and the account set.
                PaymentMeans.PaymentMandate = !(string.IsNullOrEmpty(txtPayMandateRefNo.Text) && string.IsNullOrEmpty(txtPayIBAN1.Text))
                    ? new PaymentMeansPaymentMandate()
                    {
                        ID = new()
                        {
                            Value = !(string.IsNullOrEmpty(txtPayMandateRefNo.Text)) ? txtPayMandateRefNo.Text : null
                        },
                        PayerFinancialAccount =
                           new PaymentMeansPaymentMandatePayerFinancialAccount()
                           {
                               ID = new()
                               {
                                   Value = !(string.IsNullOrEmpty(txtPayIBAN1.Text)) ? txtPayIBAN1.Text : null,
                               }
                           }
                    } : null;
            }
            else
            {
                // Clearing these fields means switching back to direct debit later starts with an
                // empty mandate, creditor ID and IBAN.
                txtPayMandateRefNo.Clear();
                txtPayCreditorId.Clear();
                txtPayIBAN1.Clear();

                // The remittance text becomes PaymentID only when present; otherwise the property
                // keeps its default.
                if (!string.IsNullOrEmpty(txtPayUse.Text))
                {
                    PaymentMeans.PaymentID = txtPayUse.Text;
                }

                // Outside direct debit, the payee account is always created, even with every field
                // empty. Name takes the raw text, so it can be an empty string rather than null.
                // The branch object exists only when a BIC is entered.
                PaymentMeans.PayeeFinancialAccount = new PaymentMeansPayeeFinancialAccount()
                {
                    ID = new()
                    {
                        Value = !(string.IsNullOrEmpty(txtPayIBAN2.Text)) ? txtPayIBAN2.Text : null,
                    },
                    Name = txtPayAccountHolder.Text,
                    FinancialInstitutionBranch = !(string.IsNullOrEmpty(txtPayBIC.Text)) ? new()
                    {
                        ID = new()
                        {
                            Value = !(string.IsNullOrEmpty(txtPayBIC.Text)) ? txtPayBIC.Text : null,
                        }
                    } : null
                };
            }

            // CustomizationID selects the XRechnung 3.0 rules and ProfileID the Peppol billing
            // process; both are fixed strings. Convert.ToUInt16 throws for a negative type code.
            // InvoicePeriod and Delivery are included only when their date picker's CustomFormat
            // is non-blank, so the CustomFormat is what marks a date as entered. The period end is
            // taken from dtpBillingTo without its own check. The buyer's EndpointID and Country
            // are always created, even with an empty email or no country selected, whereas the
            // seller's are dropped when empty.
            Invoice invoice = new Invoice()
            {
                CustomizationID = "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0",
                ProfileID = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0",
                ID = !(string.IsNullOrEmpty(txtInvoiceNumber.Text)) ? new()
                {
                    Value = txtInvoiceNumber.Text
                } : null,
                IssueDate = dtpInvDate.Value,
                DueDate = dtpDueDate.Value,
                InvoiceTypeCode = Convert.ToUInt16(cmbInvoiceType.SelectedValue),
                Note = string.IsNullOrEmpty(txtRemarks.Text) ? null : txtRemarks.Text,
                DocumentCurrencyCode = "EUR",
                BuyerReference = txtRouteId.Text,
                InvoicePeriod = !string.IsNullOrWhiteSpace(dtpBillingFrom.CustomFormat) ? new()
                {
                    StartDate = dtpBillingFrom.Value,
                    EndDate = dtpBillingTo.Value
                } : null,
                OrderReference = !string.IsNullOrEmpty(txtOrdernumber.Text) ? new()
                {
                    ID = new()
                    {
                        Value = string.IsNullOrEmpty(txtOrdernumber.Text) ? null : txtOrdernumber.Text
                    }
                } : null,
                ContractDocumentReference = !string.IsNullOrEmpty(txtContract.Text) ? new()
                {
                    ID = new()
                    {
                        Value = string.IsNullOrEmpty(txtContract.Text) ? null : txtContract.Text
                    }
                } : null,

                ProjectReference = !string.IsNullOrEmpty(txtProjectId.Text) ? new()
                {
                    ID = new()
                    {
                        Value = string.IsNullOrEmpty(txtProjectId.Text) ? null : txtProjectId.Text
                    }
                } : null,
                AccountingSupplierParty = new()
                {
                    Party = new()
                    {
                        EndpointID = !string.IsNullOrEmpty(txtBillEmail.Text) ? new()
                        {
                            schemeID = "EM",
                            Value = string.IsNullOrEmpty(txtBillEmail.Text) ? null : txtBillEmail.Text
                        } : null,
                        PartyIdentification = PartyIdentificationList.ToArray(),
                        PartyName = !string.IsNullOrEmpty(txtInvoiceIssuer.Text) ? new()
                        {
                            Name = txtInvoiceIssuer.Text
                        } : null,
                        PostalAddress = string.IsNullOrEmpty(txtIssStreet.Text) &&
                        string.IsNullOrEmpty(txtIssPlace.Text) &&
                        string.IsNullOrEmpty(txtIssZipcode.Text) &&
                        cmbIssLand.SelectedValue == null ? null : new()
                        {
                            StreetName = string.IsNullOrEmpty(txtIssStreet.Text) ? null : txtIssStreet.Text,
                            CityName = string.IsNullOrEmpty(txtIssPlace.Text) ? null : txtIssPlace.Text,
                            PostalZone = string.IsNullOrEmpty(txtIssZipcode.Text) ? null : txtIssZipcode.Text,
                            Country = cmbIssLand.SelectedValue != null ? new()
                            {
                                IdentificationCode = cmbIssLand.SelectedValue?.ToString()
                            } : null,
                        },
                        PartyTaxScheme = PartyTaxSchemeList.ToArray(),
                        PartyLegalEntity = string.IsNullOrEmpty(txtInvoiceIssuer.Text)
                        && string.IsNullOrEmpty(txtCommRegNumber.Text)
                        && string.IsNullOrEmpty(txtOthLegalInformation.Text)
                        ? null : new()
                        {
                            RegistrationName = string.IsNullOrEmpty(txtInvoiceIssuer.Text) ? null : txtInvoiceIssuer.Text,
                            CompanyID = string.IsNullOrEmpty(txtCommRegNumber.Text) ? null : txtCommRegNumber.Text,
                            CompanyLegalForm = string.IsNullOrEmpty(txtOthLegalInformation.Text) ? null : txtOthLegalInformation.Text
                        },
                        Contact = string.IsNullOrEmpty(txtBillContact.Text) &&
                        string.IsNullOrEmpty(txtBillTelephone.Text) &&
                        string.IsNullOrEmpty(txtBillEmail.Text) ? null : new()
                        {
                            Name = string.IsNullOrEmpty(txtBillContact.Text) ? null : txtBillContact.Text,
                            Telephone = string.IsNullOrEmpty(txtBillTelephone.Text) ? null : txtBillTelephone.Text,
                            ElectronicMail = string.IsNullOrEmpty(txtBillEmail.Text) ? null : txtBillEmail.Text
                        },
                    }
                },
                AccountingCustomerParty = new()
                {
                    Party = new()
                    {
                        EndpointID = new()
                        {
                            schemeID = "EM",
                            Value = string.IsNullOrEmpty(txtEmail.Text) ? null : txtEmail.Text
                        },
                        PartyName = new()
                        {
                            Name = string.IsNullOrEmpty(txtInvRecipient.Text) ? null : txtInvRecipient.Text
                        },
                        PostalAddress = string.IsNullOrEmpty(txtStreet.Text) &&
                        string.IsNullOrEmpty(txtPlace.Text) &&
                        string.IsNullOrEmpty(txtZipcode.Text) &&
                        cmbLand.SelectedValue == null ? null : new()
                        {
                            StreetName = string.IsNullOrEmpty(txtStreet.Text) ? null : txtStreet.Text,
                            CityName = string.IsNullOrEmpty(txtPlace.Text) ? null : txtPlace.Text,
                            PostalZone = string.IsNullOrEmpty(txtZipcode.Text) ? null : txtZipcode.Text,
                            Country = new()
                            {
                                IdentificationCode = cmbLand.SelectedValue?.ToString()
                            }
                        },
                        PartyLegalEntity = !string.IsNullOrEmpty(txtInvRecipient.Text) ? new()
                        {
                            RegistrationName = string.IsNullOrEmpty(txtInvRecipient.Text) ? null : txtInvRecipient.Text,
                        } : null,
                        Contact = string.IsNullOrEmpty(txtContact.Text) &&
                        string.IsNullOrEmpty(txtTelephoneNumber.Text) &&
                        string.IsNullOrEmpty(txtEmailcontactperson.Text) ? null : new()
                        {
                            Name = string.IsNullOrEmpty(txtContact.Text) ? null : txtContact.Text,
                            Telephone = string.IsNullOrEmpty(txtTelephoneNumber.Text) ? null : txtTelephoneNumber.Text,
                            ElectronicMail = string.IsNullOrEmpty(txtEmailcontactperson.Text) ? null : txtEmailcontactperson.Text
                        },
                    }
                },
                Delivery = !string.IsNullOrWhiteSpace(dtpDeliveryDate.CustomFormat) ? new()
                {
                    ActualDeliveryDate = dtpDeliveryDate.Value,
                } : null,
                PaymentMeans = PaymentMeans,
                PaymentTerms = !string.IsNullOrEmpty(txtPayTerms.Text) ? new()
                {
                    Note = string.IsNullOrEmpty(txtPayTerms.Text) ? null : txtPayTerms.Text
                } : null
            };

            #region Discount
            // Each control named DiscountControl anywhere under tabDiscount becomes one
            // AllowanceCharge, in the order Find returns them.
            var AllowanceChargeList = new List<AllowanceCharge>();
            // Find with searchAllChildren true searches nested containers too, so the discount
            // controls need not be direct children of the tab.
            foreach (Control dcItem in tabDiscount.Controls.Find("DiscountControl", true))
            {

                // A null SelectedItem converts to 0, which gives category Z and 0 percent. A rate
                // outside 0 to 255 makes Convert.ToByte below throw.
                int vatRate = Convert.ToInt16((dcItem.Controls.Find("cmbDiscVAT", true)[0] as ComboBox).SelectedItem);

                // Amounts are rounded half away from zero, so 2.345 becomes 2.35, where the
                // default banker's rounding would give 2.34. MultiplierFactorNumeric is parsed
                // with the current culture rather than numberFormat. Every Find(...)[0]
                // expects the child control to exist with the given type. A missing one throws
                // IndexOutOfRangeException, and a different type gives null and then
                // NullReferenceException.
                AllowanceCharge allowanceCharge = new AllowanceCharge()
                {
                    ChargeIndicator =
                    (dcItem.Controls.Find("chkChangeBasicAmt", true)[0] as CheckBox).Checked,
                    AllowanceChargeReason =
                    (dcItem.Controls.Find("txtDiscReason", true)[0] as TextBox).Text,
                    MultiplierFactorNumeric =
                    Convert.ToDecimal((dcItem.Controls.Find("txtDiscPercentage", true)[0] as TextBox).Text),
                    Amount = new()
                    {
                        Value = Math.Round(Convert.ToDecimal((dcItem.Controls.Find("txtDiscAmountNET", true)[0] as TextBox).Text, numberFormat), 2, MidpointRounding.AwayFromZero),
                        currencyID = "EUR",
                    },
                    BaseAmount = new()
                    {
                        Value = Math.Round(Convert.ToDecimal((dcItem.Controls.Find("txtDiscbasicamtNET", true)[0] as TextBox).Text, numberFormat), 2, MidpointRounding.AwayFromZero),
                        currencyID = "EUR"
                    },
                    TaxCategory = new()
                    {
                        ID = new()
                        {
                            Value = vatRate == 0? "Z" : "S"
                        },
                        Percent = Convert.ToByte(vatRate),
                        TaxScheme = new()
                        {
                            ID = new()
                            {
                                Value = "VAT"
                            }
                        }
                    }
                };
                // Every discount control adds exactly one entry. There is no filter for empty or
                // zero amounts.
                AllowanceChargeList.Add(allowanceCharge);
            }
            // With no discount controls this is an empty array rather than null.
            invoice.AllowanceCharge = AllowanceChargeList.ToArray();
            #endregion

            #region VAT
            // Each amount goes through ToString("N2") and back through Convert.ToDecimal with
            // numberFormat, which rounds it to two decimals. For example, 1234.567
            // becomes "1.234,57" under de-DE and parses to 1234.57. The round trip holds only
            // while numberFormat accepts the group and decimal separators that N2 writes
            // in the current culture. Only rates with a positive net total get a subtotal; a zero
            // or negative net at a rate is left out.
            var taxSubtotals = new List<TaxTotalTaxSubtotal>();
            //VAT 19
            if (xRechnungCalcModel.VAT19.TotalNet > 0)
            {
                // The 19 percent bucket is written as standard rate S. Its taxable and tax amounts
                // are the model's totals for that rate, each rounded separately to two places.
                taxSubtotals.Add(new()
                {
                    TaxCategory = new()
                    {
                        ID = new()
                        {
                            Value = "S"
                        },
                        Percent = 19,
                        TaxScheme = new()
                        {
                            ID = new()
                            {
                                Value = "VAT"
                            }
                        }
                    },
                    TaxableAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT19.TotalNet.ToString("N2"), numberFormat)
                    },
                    TaxAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT19.TotalVAT.ToString("N2"), numberFormat)
                    }
                });
            }

            //VAT 7
            if  (xRechnungCalcModel.VAT07.TotalNet > 0)
            {
                // The 7 percent bucket also uses category S, so only Percent tells it apart from
                // the 19 percent subtotal.
                taxSubtotals.Add(new()
                {
                    TaxCategory = new()
                    {
                        ID = new()
                        {
                            Value = "S"
                        },
                        Percent = 7,
                        TaxScheme = new()
                        {
                            ID = new()
                            {
                                Value = "VAT"
                            }
                        }
                    },
                    TaxableAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT07.TotalNet.ToString("N2"), numberFormat)
                    },
                    TaxAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT07.TotalVAT.ToString("N2"), numberFormat)
                    }
                });
            }

            //VAT 0
            if (xRechnungCalcModel.VAT00.TotalNet > 0)
            {
                // The zero-rate bucket uses category Z with Percent 0. This matches the Z/S choice
                // made for discounts and lines when their rate is 0.
                taxSubtotals.Add(new()
                {
                    TaxCategory = new()
                    {
                        ID = new()
                        {
                            Value = "Z"
                        },
                        Percent = 0,
                        TaxScheme = new()
                        {
                            ID = new()
                            {
                                Value = "VAT"
                            }
                        }
                    },
                    TaxableAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT00.TotalNet.ToString("N2"), numberFormat)
                    },
                    TaxAmount = new()
                    {
                        currencyID = "EUR",
                        Value = Convert.ToDecimal(xRechnungCalcModel.VAT00.TotalVAT.ToString("N2"), numberFormat)
                    }
                });
            }
            // The overall tax amount comes from the model's TotalVat and is not computed by adding
            // the subtotals. Each subtotal and this total are rounded on their own, so their sums
            // are not recomputed against each other here.
            invoice.TaxTotal = new()
            {
                TaxAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalVat.ToString("N2"), numberFormat)
                },
                TaxSubtotal = taxSubtotals.ToArray(),
            };
            #endregion
            // Maps the model's totals to the monetary total fields: TotalSum to the line extension
            // amount, TotalNet to tax exclusive, TotalGross to tax inclusive, TotalDiscount to
            // allowances, AdvanceAmount to prepaid and TotalAmountDue to payable. Each value is
            // rounded through the same N2 round trip.
            invoice.LegalMonetaryTotal = new()
            {
                LineExtensionAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalSum.ToString("N2"), numberFormat)
                },
                TaxExclusiveAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalNet.ToString("N2"), numberFormat)
                },
                TaxInclusiveAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalGross.ToString("N2"), numberFormat)
                },
                AllowanceTotalAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalDiscount.ToString("N2"), numberFormat)
                },
                PrepaidAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.AdvanceAmount.ToString("N2"), numberFormat)
                },
                PayableAmount = new()
                {
                    currencyID = "EUR",
                    Value = Convert.ToDecimal(xRechnungCalcModel.TotalAmountDue.ToString("N2"), numberFormat)
                }
            };

            // Each control named InvoiceItemControl under tabInvoiceItem becomes one invoice line.
            var InvoiceLines = new List<InvoiceLine>();
            Control[] InvoiceItemControl = tabInvoiceItem.Controls.Find("InvoiceItemControl", true);
            // Id is incremented before use, so lines are numbered 1, 2, 3 in Find order. The first
            // line gets "1", not "0".
            int Id = 0;
            foreach (Control item in InvoiceItemControl)
            {
                Id++;
                // As with discounts, a null SelectedItem gives rate 0 and category Z. The rate
                // must fit in a byte for Convert.ToByte below.
                int vatRate = Convert.ToInt32((item.Controls.Find("cmbVAT", true)[0] as ComboBox).SelectedItem);
                // Quantity is parsed with the current culture, while the line total and unit price
                // use numberFormat and are rounded half away from zero to two places. unitCode is
                // null when no unit is selected. Item number, name and description each become
                // null when their box is empty.
                InvoiceLine invoiceLine = new InvoiceLine()
                {
                    ID = new()
                    {
                        Value = Id.ToString()
                    },
                    InvoicedQuantity =
                    new()
                    {
                        Value = Convert.ToDecimal((item.Controls.Find("txtItemQuantity", true)[0] as TextBox).Text),
                        unitCode = (item.Controls.Find("cmbUnit", true)[0] as ComboBox).SelectedValue?.ToString()
                    },
                    LineExtensionAmount = new()
                    {
                        Value = Math.Round(Convert.ToDecimal((item.Controls.Find("txtTotPrice", true)[0] as TextBox).Text, numberFormat), 2, MidpointRounding.AwayFromZero),
                        currencyID = "EUR"
                    },
                    Item = new()
                    {
                        SellersItemIdentification = !string.IsNullOrEmpty((item.Controls.Find("txtItemNo", true)[0] as TextBox).Text) ? new()
                        {
                            ID = new()
                            {
                                Value = string.IsNullOrEmpty((item.Controls.Find("txtItemNo", true)[0] as TextBox).Text) ? null : (item.Controls.Find("txtItemNo", true)[0] as TextBox).Text
                            }
                        } : null,
                        Name = string.IsNullOrEmpty((item.Controls.Find("txtDesignation", true)[0] as TextBox).Text) ? null : (item.Controls.Find("txtDesignation", true)[0] as TextBox).Text,
                        Description = string.IsNullOrEmpty((item.Controls.Find("txtDescription", true)[0] as TextBox).Text) ? null : (item.Controls.Find("txtDescription", true)[0] as TextBox).Text,
                        ClassifiedTaxCategory = new()
                        {
                            ID = new()
                            {
                                Value = vatRate == 0 ? "Z" : "S"
                            },
                            Percent = Convert.ToByte(vatRate),
                            TaxScheme = new()
                            {
                                ID = new()
                                {
                                    Value = "VAT"
                                }
                            }
                        }
                    },
                    Price = new()
                    {
                        PriceAmount = new()
                        {
                            Value = Math.Round(Convert.ToDecimal((item.Controls.Find("txtUnitPriceNet", true)[0] as TextBox).Text, numberFormat), 2, MidpointRounding.AwayFromZero),
                            currencyID = "EUR"
                        },

                    }
                };
                // Only the last Price element holds PriceAmount, and no base quantity or allowance
                // is set on the price.
                InvoiceLines.Add(invoiceLine);
            }
            // With no item controls the invoice gets an empty InvoiceLine array.
            invoice.InvoiceLine = InvoiceLines.ToArray();
            #endregion

            // These prefix-to-namespace pairs make the serializer write the UBL aggregate,
            // extension and basic component elements with the prefixes cac, cec and cbc instead of
            // generated ones.
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            namespaces.Add("cec", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            // A new serializer for the Invoice type is built on each call.
            XmlSerializer xsSubmit = new XmlSerializer(typeof(Invoice));

            // The StreamWriter creates or overwrites the file at filePath with UTF-8 encoding. The
            // using block flushes and closes it even if Serialize throws, which can leave a partly
            // written file.
            using (var sww = new StreamWriter(filePath))
            {
                xsSubmit.Serialize(sww, invoice, namespaces);
            }
        }

        /// <summary>
        /// Returns a new list on each call, one entry per region derived from the system's specific
        /// cultures.
        /// </summary>
        private List<CountryModel> GetCountryList()
        {
            // Each specific culture is mapped to its RegionInfo, and Distinct drops regions that
            // RegionInfo treats as equal, so a country shared by several cultures is listed only
            // once. The list is sorted by English name, with each entry's Code set to the
            // two-letter ISO region code.
            var countries = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                           .Select(c => new RegionInfo(c.Name))
                           .Distinct()
                           .OrderBy(c => c.EnglishName)
                           .Select(r => new CountryModel()
                           {
                               Code = r.TwoLetterISORegionName,
                               Name = r.EnglishName
                           }).ToList();
            // The content depends on the culture data of the machine the program runs on.
            return countries;
        }

    }
}
