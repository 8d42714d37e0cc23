/*
 * Contract for a declaration that holds notary data, office address data and amounts, with many
 * fields tied to numbered P_ positions. It can validate itself, render itself as an XML string and
 * name its XML file. The amounts are strings, so any number formatting or parsing belongs to the
 * implementing class. Gminy lists GminaPodatekBase entries, and NewGminaPodatek creates a further
 * one.
 */
using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.eDeklaracje
{
    public interface IeDeklaracjaSD2
    {
        /// <summary>
        /// Validate returns only a bool; ValidationErr is the member here that can hold error text.
        /// </summary>
        bool Validate();
        string ToXmlString();
        string GetXMLFileName();
        
        /// <summary>
        /// Last and DataOd are get-only, while the reporting period OkresOd and OkresDo can be set
        /// by callers.
        /// </summary>
        bool Last { get; }
        DateTime DataOd { get; }
        /// <summary>
        /// NewGminaPodatek returns a GminaPodatekBase; this contract does not say whether the new
        /// entry is also added to Gminy.
        /// </summary>
        GminaPodatekBase NewGminaPodatek();
        
        CelZlozeniaFormularza CelZlozenia { get; set; }

        string KodUS { get; set; }

        /// <summary>
        /// P_4
        /// </summary>
        DateTime OkresOd { get;set; }

        DateTime OkresDo { get;set; }

        /// <summary>
        /// P_5
        /// </summary>
        String Notariusz_NIP { get;set; }

        /// <summary>
        /// P_6
        /// </summary>
        String Notariusz_Imie { get;set; }

        /// <summary>
        /// P_7
        /// </summary>
        String Notariusz_Nazwisko { get;set; }

        /// <summary>
        /// P_8
        /// </summary>
        DateTime Notariusz_DataUrodzenia { get;set; }

        string Notariusz_Adres_Ulica { get;set; }

        string Notariusz_Adres_NrLokalu { get;set; }
        
        string Notariusz_Adres_NrDomu { get;set; }

        /// <summary>
        /// P_9
        /// </summary>
        string Notariusz_Adres_KodPocztowy { get;set; }

        /// <summary>
        /// P_10
        /// </summary>
        string Notariusz_Adres_Miejscowosc { get;set; }

        string Notariusz_Adres_Poczta { get;set; }
        
        /// <summary>
        /// P_11
        /// </summary>
        string Notariusz_Adres_Gmina { get;set; }

        /// <summary>
        /// P_12
        /// </summary>
        string Notariusz_Adres_Powiat { get;set; }

        /// <summary>
        /// P_13
        /// </summary>
        string Notariusz_Adres_Wojewodztwo { get;set; }
        
        /// <summary>
        /// P_14
        /// </summary>
        string Notariusz_Adres_KodKraju { get;set; }

        /// <summary>
        /// The Kancelaria_Adres group repeats every Notariusz_Adres field except KodKraju, and none
        /// of its members has a P_ label.
        /// </summary>
        string Kancelaria_Adres_Wojewodztwo { get; set;}
        
        string Kancelaria_Adres_Powiat { get; set;}

        string Kancelaria_Adres_Gmina { get; set;}

        string Kancelaria_Adres_Ulica { get; set;}

        string Kancelaria_Adres_NrDomu { get; set;}
        
        string Kancelaria_Adres_NrLokalu { get; set;}

        string Kancelaria_Adres_Miejscowosc { get; set;}

        string Kancelaria_Adres_KodPocztowy { get; set;}

        string Kancelaria_Adres_Poczta{ get; set;}

        /// <summary>
        /// P_22
        /// </summary>
        string LacznaKwotaPodatku { get; set; }

        /// <summary>
        /// P_23
        /// </summary>
        string KwotaPotraconegoWynagrodzenia { get; set; }

        /// <summary>
        /// P_24
        /// </summary>
        string KwotaDoWplaty { get; set; }

        string ValidationErr { get; set; }

        /// <summary>
        /// Gminy is get-only here, so callers can change its contents but cannot replace the list
        /// through this interface.
        /// </summary>
        List<GminaPodatekBase> Gminy { get; }
    }
}
