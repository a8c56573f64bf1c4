/*
 * Drives the Home and inGame scenes through the static Juego helpers and checks the results with
 * xUnit. Empezar builds Home, optionally from a preferences file and a screen size. Jugar runs the
 * given Home steps and then enters inGame. Hacer replays taps, button clicks, key presses and wait
 * steps, and returns the text the run logged; the tests search that text for "sound:", "scene:",
 * "ad shown", "quit" and "open: " lines. Nivel is the zero-based level index, which the screen
 * shows plus one.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Juego;

public class JuegoTests
{
    [Fact]
    public void Arrows_wrap_the_levels_both_ways_and_the_number_and_preview_follow()
    {
        Empezar();
        // Going back from index 0 wraps to 19, so the number reads "20" and the preview is the
        // level 20 picture.
        Hacer("tap Flecha_atras");
        Assert.Equal(19, Nivel);
        Assert.Equal("20", Texto("textoNumero"));
        Assert.Equal("nivel 20", Sprite("CuadroHome"));

        // Going forward twice from 19 gives 0 and then 1, shown as "2".
        Hacer("tap Flecha_alante", "tap Flecha_alante");
        Assert.Equal(1, Nivel);
        Assert.Equal("2", Texto("textoNumero"));
        Assert.Equal("nivel 2", Sprite("CuadroHome"));
    }

    [Fact]
    public void Home_dims_completed_levels_and_shows_the_banner_only_when_all_twenty_are_done()
    {
        string prefs = Path.GetTempFileName();
        // Keys 0 to 18 are each saved as 1, so nineteen levels are marked done. Level index 0 is
        // among them, so its preview is dimmed to half grey and its tick is opaque. The banner
        // stays hidden because one level is still missing.
        File.WriteAllLines(prefs, Enumerable.Range(0, 19).Select(n => n + "=1"));
        Empezar(prefs);
        ManagerHome manager = Script<ManagerHome>("btn_play");
        Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1), Color("CuadroHome"));
        Assert.Equal(1, Color("TickHome").a);
        Assert.False(manager.completadoCartel.gameObject.activeSelf);

        // Index 19 has no saved key, so the preview is back to full white and the tick is
        // invisible.
        Hacer("tap Flecha_atras");
        Assert.Equal(new Color(1, 1, 1, 1), Color("CuadroHome"));
        Assert.Equal(0, Color("TickHome").a);

        // With all twenty keys saved, a fresh Home shows the banner, and its Cerrar button hides
        // it.
        File.WriteAllLines(prefs, Enumerable.Range(0, 20).Select(n => n + "=1"));
        Empezar(prefs);
        manager = Script<ManagerHome>("btn_play");
        Assert.True(manager.completadoCartel.gameObject.activeSelf);
        Hacer("click btn_play Cerrar");
        Assert.False(manager.completadoCartel.gameObject.activeSelf);
    }

    [Fact]
    public void Play_builds_inGame_on_the_chosen_level_with_the_circles_in_place()
    {
        // Three forward taps choose index 3, so the sprites of level 4 are loaded.
        Jugar("tap Flecha_alante", "tap Flecha_alante", "tap Flecha_alante");
        Assert.Equal("nivel 4 izquierda", Sprite("Cuadro1"));
        Assert.Equal("nivel 4 derecha", Sprite("Cuadro2"));
        float[,] puntos = { { -3.23f, 0.84f }, { -10.35f, -0.72f }, { -6.38f, -1.86f }, { -4.03f, -2.24f }, { -1.01f, -0.72f } };
        // Circles 1 to 5 lie on the left picture and circles 6 to 10 are their twins. Each twin
        // sits 9 units further right at the same height, for example -3.23 becomes 5.77. The x
        // check allows 3 decimals of float error.
        for (int i = 0; i < 5; i++)
        {
            Vector3 izquierdo = Script<Transform>("circulo" + (i + 1)).position;
            Vector3 derecho = Script<Transform>("circulo" + (i + 6)).position;
            Assert.Equal(new Vector3(puntos[i, 0], puntos[i, 1], -5), izquierdo);
            Assert.Equal(izquierdo.x + 9, derecho.x, 3);
            Assert.Equal(izquierdo.y, derecho.y);
        }
    }

    [Fact]
    public void A_found_difference_on_either_picture_turns_both_twins_green_and_counts()
    {
        Jugar();
        // Tapping a circle on either side turns it and its twin (i and i+5) green and adds one to
        // the count out of 5.
        Hacer("tap circulo1");
        Assert.Equal(Verde, Color("circulo1"));
        Assert.Equal(Verde, Color("circulo6"));
        Assert.Equal("1/5", Texto("Text_aciertos"));

        Hacer("tap circulo7");
        Assert.Equal(Verde, Color("circulo2"));
        Assert.Equal("2/5", Texto("Text_aciertos"));

        // Found circles do not count twice. An untouched circle stays white with alpha 0.
        Hacer("tap circulo1", "tap circulo6");
        Assert.Equal("2/5", Texto("Text_aciertos"));
        Assert.Equal(new Color(1, 1, 1, 0), Color("circulo3"));
    }

    [Fact]
    public void A_miss_costs_a_life_leaves_a_marker_for_0_4_s_and_pulses_the_lives()
    {
        Jugar();
        // The extra Texto component is wired to Cuadro1 so that it copies the lives into its own
        // GUIText.
        GUIText texto = new GameObject("Texto").AddComponent<GUIText>();
        texto.gameObject.AddComponent<Texto>().cuadro1 = Script<Cuadro1>("Cuadro1");
        // A miss at screen point (1440, 810) leaves a marker at about world (2.94, 2.5). Lives
        // drop from 4 to 3, and the Error icon grows past scale 1.2.
        Hacer("tap Cuadro1 1440 810");
        Assert.Equal("3", Texto("Text_vidas"));
        Assert.Equal("3", texto.text);
        Transform marca = Script<Transform>("ErrorIngame(Clone)");
        Assert.Equal(2.94f, marca.position.x, 2);
        Assert.Equal(2.5f, marca.position.y, 2);
        Assert.True(Script<Transform>("Error").localScale.x > 1.2f);

        // The marker still exists after 22 wait steps and is gone after 24. The pulse ends by the
        // 44th step, and the scale settles at about 1.2.
        Hacer("wait 22");
        Assert.NotNull(GameObject.Find("ErrorIngame(Clone)"));
        Hacer("wait 2");
        Assert.Null(GameObject.Find("ErrorIngame(Clone)"));
        Hacer("wait 20");
        Assert.False(Script<Error>("Error").mover);
        Assert.Equal(1.2f, Script<Transform>("Error").localScale.x, 1);

        // A miss on the right picture also costs a life and starts the pulse again.
        Hacer("tap Cuadro2");
        Assert.Equal("2", Texto("Text_vidas"));
        Assert.True(Script<Error>("Error").mover);
    }

    [Fact]
    public void The_fourth_miss_loses_later_taps_change_nothing_and_the_panel_slides_down()
    {
        Jugar();
        // Four misses take the 4 lives to 0. Cuadro1 is flagged as lost and is faded to alpha 0.5.
        Hacer("tap Cuadro1", "tap Cuadro2", "tap Cuadro1", "tap Cuadro2");
        Assert.True(Script<Cuadro1>("Cuadro1").hePerdido);
        Assert.Equal(0.5f, Color("Cuadro1").a);

        // Once the game is lost, a miss leaves no marker and a tap on a circle finds nothing.
        // After 30 steps the lose panel is still sliding, between y 1 and 599.
        Hacer("wait 30", "tap Cuadro1", "tap circulo1");
        Assert.Equal("0", Texto("Text_vidas"));
        Assert.Null(GameObject.Find("ErrorIngame(Clone)"));
        Assert.Equal(new Color(1, 1, 1, 0), Color("circulo1"));
        Assert.InRange(Script<Transform>("btn_heperdido").position.y, 1, 599);

        // 100 more steps bring the panel down to y 0.
        Hacer("wait 100");
        Assert.Equal(0, Script<Transform>("btn_heperdido").position.y);
    }

    [Fact]
    public void The_fifth_find_wins_saves_the_level_and_shows_the_banner_badge_and_particles()
    {
        Jugar("tap Flecha_alante");
        // On index 1 the five taps hit five different pairs: circles 8 and 9 are the twins of 3
        // and 4. The fifth find wins the level.
        string salida = Hacer("tap circulo1", "tap circulo2", "tap circulo8", "tap circulo9", "tap circulo5");
        Assert.True(Script<heGanado>("heGanado").he_Ganado);
        Assert.Contains("sound: heGanado", salida);
        // The win saves key "1" as 1. Key "0" was never saved and reads -1.
        Assert.Equal(1, Guardado("1"));
        Assert.Equal(-1, Guardado("0"));
        Assert.InRange(Script<Transform>("heGanado").position.y, 0, 599);

        // The badge and tick reach full opacity within 100 steps, but the tick particles only
        // start within 30 more.
        Hacer("wait 100");
        Assert.Equal(1, Color("Insignia").a, 3);
        Assert.Equal(1, Color("Tick").a, 3);
        Assert.False(Script<ParticleSystem>("Tick").isPlaying);
        Hacer("wait 30");
        Assert.True(Script<ParticleSystem>("Tick").isPlaying);

        // Rebuilding Home from the saved preferences shows the tick for index 1.
        Empezar(Prefs);
        Hacer("tap Flecha_alante");
        Assert.Equal(1, Color("TickHome").a);
    }

    [Fact]
    public void Each_hint_ad_reveals_the_next_unfound_pair_and_the_popup_blocks_misses()
    {
        Jugar();
        Hacer("tap Ayuda");
        Cartel_anuncio cartel = Script<Cuadro1>("Cuadro1").cartel;
        Assert.True(cartel.gameObject.activeSelf);
        // While the hint popup is open, a tap on the picture costs no life.
        Hacer("tap Cuadro1");
        Assert.Equal(4, Script<Cuadro1>("Cuadro1").vidas);

        // Accepting the ad closes the popup and reveals the first unfound pair, 1 and 6, so 2
        // circles are green.
        Assert.Contains("ad shown", Hacer("click Cartel_anuncio Anuncio"));
        Assert.False(cartel.gameObject.activeSelf);
        Assert.Equal(2, Circulos().Count(c => c == Verde));
        Assert.Equal(Verde, Color("circulo1"));
        Assert.Equal(Verde, Color("circulo6"));

        // A second tap on Ayuda leaves the popup closed. The BotonesManager Ayuda click does open
        // it, so it can reveal the next pair.
        Hacer("tap Ayuda");
        Assert.False(cartel.gameObject.activeSelf);
        Hacer("tap circulo7", "click BotonesManager Ayuda", "click Cartel_anuncio Anuncio", "wait 2");
        // Six green circles are three pairs: the first hint, the pair found by tapping circulo7,
        // and the second hint, which is 3 and its twin 8.
        Assert.Equal(6, Circulos().Count(c => c == Verde));
        Assert.Equal(Verde, Color("circulo8"));
        Assert.False(cartel.hayAnuncio);
    }

    [Fact]
    public void Declining_the_ad_with_Atras_closes_the_popup_with_no_reveal()
    {
        Jugar();
        Hacer("click BotonesManager Ayuda");
        Cartel_anuncio cartel = Script<Cuadro1>("Cuadro1").cartel;
        Assert.True(cartel.gameObject.activeSelf);
        // Declining with Atras closes the popup and reveals nothing.
        Hacer("click Cartel_anuncio Atras", "wait 2");
        Assert.False(cartel.gameObject.activeSelf);
        Assert.DoesNotContain(Verde, Circulos());
    }

    [Fact]
    public void The_solution_after_losing_shows_every_difference_and_pins_the_panel()
    {
        Jugar();
        // Four pairs are found and then four misses lose the game. The 120 steps let the lose
        // panel settle.
        Hacer("tap circulo1", "tap circulo2", "tap circulo3", "tap circulo4", "tap Cuadro1", "tap Cuadro1", "tap Cuadro1", "tap Cuadro1", "wait 120");
        Hacer("click BotonesManager Solucion");
        Assert.True(Script<Cuadro1>("Cuadro1").cartel.gameObject.activeSelf);
        Assert.DoesNotContain(Azul, Circulos());

        // After the ad, found circles stay green and the unfound pair, 5 and 10, turns blue. It is
        // not a win, so nothing is saved. Both pictures return to full opacity from the 0.5 they
        // had after losing, and the panel is pinned at local y 377.
        Hacer("click Cartel_anuncio Anuncio", "wait 1");
        Assert.All(Circulos(), c => Assert.True(c == Verde || c == Azul));
        Assert.Equal(Azul, Color("circulo5"));
        Assert.Equal(Verde, Color("circulo6"));
        Assert.False(Script<heGanado>("heGanado").he_Ganado);
        Assert.Equal(-1, Guardado("0"));
        Assert.Equal(new Color(1, 1, 1, 1), Color("Cuadro1"));
        Assert.Equal(new Color(1, 1, 1, 1), Color("Cuadro2"));
        Assert.Equal(new Vector3(0, 377, 0), Script<Transform>("btn_heperdido").localPosition);
    }

    [Fact]
    public void Each_next_level_button_goes_up_by_one_wraps_19_to_0_and_restores_the_lives()
    {
        // Each of the four next-level controls is checked from index 18 after one miss. It loads
        // inGame at 19 with the lives back at 4, and a second use wraps to 0.
        foreach (string accion in new[] { "click BotonesManager NextLevel", "click BotonesManager SiguienteNivel", "tap btn_next_level", "tap Siguiente_nivel" })
        {
            Jugar();
            Nivel = 18;
            string salida = Hacer("tap Cuadro1", accion, "wait 1");
            Assert.Contains("scene: inGame", salida);
            Assert.Equal(19, Nivel);
            Assert.Equal("nivel 20 izquierda", Sprite("Cuadro1"));
            Assert.Equal(4, Script<Cuadro1>("Cuadro1").vidas);

            Hacer(accion, "wait 1");
            Assert.Equal(0, Nivel);
            Assert.Equal("nivel 1 derecha", Sprite("Cuadro2"));
        }
    }

    [Fact]
    public void TryAgain_replays_the_level_and_Home_keeps_it_with_one_counter()
    {
        // Index 2 is chosen, then one find and one miss.
        Jugar("tap Flecha_alante", "tap Flecha_alante");
        Hacer("tap circulo1", "tap Cuadro1");
        // TryAgain reloads the same level with the lives and the count reset.
        string salida = Hacer("click BotonesManager TryAgain", "wait 1");
        Assert.Contains("scene: inGame", salida);
        Assert.Equal(2, Nivel);
        Assert.Equal(4, Script<Cuadro1>("Cuadro1").vidas);
        Assert.Equal("0/5", Texto("Text_aciertos"));

        // Home keeps index 2, shown as "3". Only one ContadorNivel exists after these scene
        // changes.
        salida = Hacer("click BotonesManager Home", "wait 1");
        Assert.Contains("scene: Home", salida);
        Assert.Equal(2, Nivel);
        Assert.Equal("3", Texto("textoNumero"));
        Assert.Single(Object.FindObjectsOfType(typeof(ContadorNivel)));
    }

    [Fact]
    public void The_back_key_goes_Home_from_inGame_and_quits_from_Home()
    {
        Jugar();
        // The back key in inGame goes to Home. Pressed in Home, it asks the engine to quit.
        Assert.Contains("scene: Home", Hacer("key escape"));
        Assert.False(Engine.QuitRequested);
        Assert.Contains("quit", Hacer("key escape"));
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Both_sound_buttons_flip_volumen_and_at_1_no_sound_plays()
    {
        Empezar();
        // Volumen flips the saved "volumen" key between 0 and 1. At 1 the sprite shows sound off
        // and no "sound:" line is logged.
        Hacer("tap Volumen");
        Assert.Equal(1, Guardado("volumen"));
        Assert.Equal("sonido no", Sprite("Volumen"));
        Hacer("tap Volumen");
        Assert.Equal(0, Guardado("volumen"));

        // The btn_play Volumen button flips the same key and updates its own image.
        Hacer("click btn_play Volumen");
        Assert.Equal(1, Guardado("volumen"));
        Assert.Equal("sonido no", Script<UnityEngine.UI.Image>("btn_volumen").sprite.name);
        Assert.DoesNotContain("sound:", Hacer("tap Flecha_alante"));
        Hacer("click btn_play Volumen");
        Assert.Equal(0, Guardado("volumen"));
        Assert.Contains("sound: Flecha_alante", Hacer("tap Flecha_alante"));

        Hacer("click btn_play Volumen");
        // Muting also holds in inGame, for both finds and misses.
        Assert.DoesNotContain("sound:", Hacer("click btn_play AJugar", "wait 1", "tap circulo1", "tap Cuadro1"));
    }

    [Fact]
    public void Rate_and_the_publi_buttons_open_their_addresses()
    {
        Empezar();
        // Six actions open six store addresses. Rate and the three publi buttons open four
        // different ones. Tapping publi1 and Publi2 opens the same addresses as the publi1 and
        // publi2 buttons.
        string[] abiertas = Hacer("click btn_play Rate", "click btn_play publi1", "click btn_play publi2", "click btn_play publi3", "tap publi1", "tap Publi2")
            .Split('\n').Where(l => l.StartsWith("open: ")).ToArray();
        Assert.Equal(6, abiertas.Length);
        Assert.All(abiertas, l => Assert.StartsWith("open: https://play.google.com/store/apps/details?id=", l));
        Assert.Equal(4, abiertas.Take(4).Distinct().Count());
        Assert.Equal(abiertas[1], abiertas[4]);
        Assert.Equal(abiertas[2], abiertas[5]);
    }

    [Fact]
    public void The_launch_ad_shows_on_the_first_build_and_again_once_its_count_resets()
    {
        // The first build shows the launch ad. Builds from the saved preferences show none while
        // the saved "anuncio" count is not zero, checked at most 10 times. The build after the
        // count resets shows it again.
        Assert.Contains("ad shown", Empezar());
        string prefs = Prefs;
        for (int i = 0; i < 10 && Guardado("anuncio") != 0; i++)
        {
            Assert.DoesNotContain("ad shown", Empezar(prefs));
        }
        Assert.Contains("ad shown", Empezar(prefs));
    }

    [Fact]
    public void The_cameras_fit_the_screen()
    {
        // The orthographic size grows as the screen gets less wide: 5 at 16:9, 5.5 at 16:10, 6 at
        // 3:2, and 6.8 at 4:3.
        foreach ((int ancho, int alto, float tamano) in new[] { (1920, 1080, 5f), (1920, 1200, 5.5f), (1920, 1280, 6f), (1024, 768, 6.8f) })
        {
            Empezar(null, ancho, alto);
            Assert.Equal(tamano, Camera.main.orthographicSize);
        }

        // At the last size, 1024x768, inGame keeps a 16:9 view. Its height is 1024 × 9/16 = 576
        // pixels, which is 0.75 of 768, leaving bars of 0.125 above and below.
        Hacer("click btn_play AJugar", "wait 1");
        Rect rect = Camera.main.rect;
        Assert.Equal(new[] { 0, 0.125f, 1, 0.75f }, new[] { rect.x, rect.y, rect.width, rect.height });

        // At 2560x1080 the 16:9 width is 1920 pixels, which is 0.75 of 2560, so the bars of 0.125
        // are at the sides.
        Empezar(null, 2560, 1080);
        Hacer("click btn_play AJugar", "wait 1");
        rect = Camera.main.rect;
        Assert.Equal(new[] { 0.125f, 0, 0.75f, 1 }, new[] { rect.x, rect.y, rect.width, rect.height });
    }
}
