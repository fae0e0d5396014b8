/*
 * Main launcher window where the user picks a serial port, connects to a headset through
 * ThinkGear, watches a signal-quality icon, reads help pages and starts one of three companion
 * executables. Connect stores the chosen port and starts a 10 ms timer whose handler polls
 * ThinkGear and updates the icon and a reading label. Each launch button first calls disconnect,
 * then starts its executable with the stored port as argument. Whether labelNadpis2 is empty
 * decides if live readings may overwrite labelText2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EEGAplications;
using System.Diagnostics;
using System.IO.Ports;

namespace AppsLauncher {
    public partial class FormLauncher : Form {
        private ThinkGear thinkGear = new ThinkGear();
        private int connectionID = ThinkGear.GetNewConnectionID();
        /// <summary>
        /// Starts above the top threshold of 107, so it maps to the disconnected icon until a
        /// packet is read; disconnect resets it to the same value.
        /// </summary>
        private int poorSignal = 200;
        private int errCode;

        /// <summary>
        /// Passed to every launched program; stays COM1 until Connect takes a selection from the
        /// combo box, even if the user never connects.
        /// </summary>
        private string port = "COM1";

        /// <summary>
        /// nactiPorty must follow InitializeComponent because it binds to comboBoxPorty, which the
        /// designer code creates.
        /// </summary>
        public FormLauncher() {
            InitializeComponent();
            nactiPorty();
            //Obsluha timeru a prirazení intervalů
            timerLauncher.Interval = 10;
            // Subscribed once here; Connect and disconnect only start and stop the timer, so the
            // handler is never attached twice.
            timerLauncher.Tick += new EventHandler(updateNeurosky);
        }

        /// <summary>
        /// Each tick reads pending packets and then samples two values; the label and icon change
        /// only when ReadPackets returns a non-negative code, so on an error the previous icon
        /// stays.
        /// </summary>
        private void updateNeurosky(object sender, EventArgs e) {
            errCode = ThinkGear.ReadPackets(-1);
            int nactenaHodnota = (int)ThinkGear.GetValue(2);
            poorSignal = (int)ThinkGear.GetValue(1);
            if (errCode >= 0) {
                // This label also holds the SnakeEEG help text, so the readings show only while
                // the help page (headed by labelNadpis2) is not shown.
                if (labelNadpis2.Text == "") {
                    labelText2.Text = poorSignal + " " + nactenaHodnota;
                }
                // Buckets: below 25 signal_connected, 25–50 signal_fitting3, 51–77
                // signal_fitting2, 78–106 signal_fitting1, 107 and up signal_disconnected; for
                // example 60 fails the first two tests and shows signal_fitting2. Negative values
                // also take the first branch.
                if (poorSignal < 25) {
                    pictureBoxConnection.Image = Properties.Resources.signal_connected;
                } else
                    if (poorSignal >= 25 && poorSignal < 51) {
                    pictureBoxConnection.Image = Properties.Resources.signal_fitting3;
                } else
                if (poorSignal >= 51 && poorSignal < 78) {
                    pictureBoxConnection.Image = Properties.Resources.signal_fitting2;
                } else
                if (poorSignal >= 78 && poorSignal < 107) {
                    pictureBoxConnection.Image = Properties.Resources.signal_fitting1;
                } else
                if (poorSignal >= 107) {
                    pictureBoxConnection.Image = Properties.Resources.signal_disconnected;
                }
            }
        }

        private void buttonExit_MouseClick(object sender, MouseEventArgs e) {
            Application.Exit();
        }

        /// <summary>
        /// Disconnecting first stops polling and gives up the headset connection before the child
        /// program starts with the port name as its command-line argument.
        /// </summary>
        private void buttonValidate_MouseClick(object sender, MouseEventArgs e) {
            disconnect();
            Process.Start("ValidationApp.exe", port);
        }

        private void buttonSnake_MouseClick(object sender, MouseEventArgs e) {
            disconnect();
            Process.Start("SnakeEEG.exe", port);
        }

        private void buttonSpace_Click(object sender, EventArgs e) {
            disconnect();
            Process.Start("SpaceAdventure.exe", port);
        }

        /// <summary>
        /// Fills all three heading and text pairs; the now non-empty labelNadpis2 keeps
        /// updateNeurosky from overwriting the SnakeEEG description in labelText2.
        /// </summary>
        private void buttonNapoveda_Click(object sender, EventArgs e) {
            labelNadpis1.Text = "Validační aplikace";
            labelText1.Text = @"Validační aplikace slouží k validaci zařízení. Poté, co se Vám zařízení připojí a ustálí,
můžete spustit jednoduchý test. Skládá se z pěti otázek, které mají různou složitost.
Po spuštění testu se spustí graf v reálném čase, který každou vteřinu zaznamenává
výši Vašeho soustředění. Na konci testu se můžete podívat na graf, na kterém
uvidíte průběh Vašeho soustředění při zpracování testu. červené tečky v grafu
značí čas přechodu na další otázku.";
            labelNadpis2.Text = "SnakeEEG";
            labelText2.Text = @"Hra SnakeEEG se velmi podobá světoznámé hře Snake neboli Had. Je ovšem
upravena pro použití s EEG zařízením. Ovládá se pomocí šipek a klávesy A. Hra je
postavena tak,aby otestovala Vaše soustředění a postřeh. Pokud je Vaše
soustředění příliš nízké (žlutá barva ukazatele průběhu) potrava je žlutá, což
znamená, že nevíte, jestli můžete potravu sníst. Pokud se soustředíte více, než je
1. minimální hodnota (modrá barva ukazatele průběhu) potrava se změní buď na
červenou (nejedlá) nebo na zelenou (jedlá). Jedlá potrava body přidává a
prodlužuje hada, červená potrava naopak body ubírá a hada zkracuje. Po stisknutí
klávesy A v případě červené potravy se potrava vyléčí a teprve poté je možné ji
sebrat. Pokud je při stisku klávesy A potrava zelená, se odečtou extra body, ale had
zůstává stejně dlouhý. Pokud je ukazatel průběhu zelený, je možné procházet zdí.";
            labelNadpis3.Text = "Space Adventure";
            labelText3.Text = @"Ve hře Space Adventure se přesunete do vesmírného prostředí, kde pouze vlastní
myslí ovládáte raketu. Na začátku hry si vyberete metodu, podle které budete chtít
vesmírnou loď ovládat. Jedná se o soustředění nebo meditaci. Poté se spustí hra,
kde je Vaším úkolem sbírat ztracené astronauty, kteří přidávají body, a marťany,
kteří přidávají extra body a zároveň opravují poškozené plavidlo. Naopak se musíte
vyhýbat asteroidům, které Vám životy ubírají a planetkám, které okamžitě zničí
raketu, po čemž nastane konec hry.";
        }

        /// <summary>
        /// Maps each port index to its name and binds the dictionary through a BindingSource, so
        /// SelectedItem is a KeyValuePair&lt;int, string&gt;, as buttonConnect expects. Ports are
        /// read only at construction; with none found the list is empty and SelectedItem stays
        /// null.
        /// </summary>
        private void nactiPorty() {
            string[] ports = SerialPort.GetPortNames();
            Dictionary<int, string> pole = new Dictionary<int, string>();
            for (int i = 0; i < ports.Length; i++) {
                pole.Add(i, ports[i]);
            }
            comboBoxPorty.DataSource = new BindingSource(pole, null);
            comboBoxPorty.DisplayMember = "Value";
            comboBoxPorty.ValueMember = "Key";
        }

        private void buttonAbout_Click(object sender, EventArgs e) {
            labelNadpis1.Text = "Vítejte v centru EEG aplikací";
            labelText1.Text = @"Tato aplikace slouží jako spouštěč tří samostatných aplikací, které jsou popsány
v záložce Popis aplikací. Pro připojení k headsetu je nutné vybrat z horního menu
správný sériový port, přes který je realizováno připojení, a poté kliknout na tlačítko
Připojit. Po krátké prodlevě (max 10 vteřin) by se měla změnit stavová ikona níže,
která signalizuje sílu připojení. Pokud ne (na ikoně bude stále křížek) zkuste vybrat
jiný port a opět stisknout tlačítko Připojit. Pokud připojení neotestujete v této
aplikaci a nebude Vám fungovat, nebude připojení pravděpodobně fungovat ani
v žádné jiné aplikaci. Pouze pokud je stavová ikona zelené kolečko, je vhodné
testovat aplikace. Pokud stavové ikony představují 1 až 3 tečky, zařízení je připojené,
ale síla signálu je slabá a proto vrací hodnotu soustředění, která byla naposledy
naměřena v plném signálu (zelené kolečko). V tomto případě je nutné chvíli počkat,
než se připojení ustálí a síla signálu bude vyšší.

Kroky nutné k připojení: 
1) Vybrat port
2) Stisknout tlačítko připojit
3) Vyčkat na změnu stavové ikony
4) Spustit dílčí aplikaci

Přeji Vám příjemnou zábavu.";
            // Clearing labelNadpis2 lets the live readings reappear in labelText2 on the next
            // timer tick.
            labelNadpis2.Text = "";
            labelText2.Text = "";
            labelNadpis3.Text = "";
            labelText3.Text = "";
        }

        /// <summary>
        /// Shared by the disconnect button and all three launch buttons; ThinkGear.Disconnect is
        /// called even when no connection was opened.
        /// </summary>
        private void disconnect() {
            timerLauncher.Stop();
            poorSignal = 200;
            pictureBoxConnection.Image = Properties.Resources.signal_disconnected;
            ThinkGear.Disconnect();
        }

        private void buttonConnect_Click(object sender, EventArgs e) {
            // Returns without connecting when no port exists or none is selected.
            if (comboBoxPorty.SelectedItem == null) {
                return;
            }
            port = ((KeyValuePair<int, string>)comboBoxPorty.SelectedItem).Value;
            ThinkGear.Connect(port, 57600, 0);
            // The timer starts regardless of what Connect returns; the icon and readings show
            // whether packets arrive.
            timerLauncher.Start();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e) {
            disconnect();
        }
    }
}
