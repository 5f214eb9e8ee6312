using System;

namespace Pity.Kreator.Events
{
    /// <summary>Ulgi z pytań PIT-O: odliczenia od dochodu i od podatku.</summary>
    public enum Ulga
    {
        Darowizna, Rehabilitacja, Internet, NienalezniePobraneSwiadczenia, NoweTechnologie, IKZE, InneDochod,
        WyszkolenieUczniow, SkladkiSpoleczne, Prorodzinna, Art27gUstawy, InnePodatek
    }

    /// <summary>Źródła przychodów z pytań PIT-36.</summary>
    public enum ZrodlaDochodu
    {
        Praca, EmeryturyRenty, DzialalnoscGospodarcza, DzialalnoscWykonywanaOsobiscie, NajemDzierzawa, PrawaAutorskie, ZbycieRzeczy, Inne
    }

    /// <summary>Zaznaczenie lub odznaczenie ulgi na liście pytań PIT-O (podatnika albo małżonka).</summary>
    public class PitOOdliczeniaEvent : EventArgs
    {
        public Ulga Ulga { get; set; }
        public bool ItemChecked { get; set; }
        public bool Malzonek { get; set; }
    }

    /// <summary>Zmiana zaznaczenia źródła przychodów.</summary>
    public class ZrodlaDochoduEvent : EventArgs
    {
        public ZrodlaDochodu ZrodlaDochodu { get; set; }
    }

    public class PoliczOdsetkiEvent : EventArgs
    {
    }

    /// <summary>Prośba o policzenie ulgi na dzieci do pola NumerPola.</summary>
    public class UlgaNaDzieciEvent : EventArgs
    {
        public string NumerPola { get; set; }
    }
}
